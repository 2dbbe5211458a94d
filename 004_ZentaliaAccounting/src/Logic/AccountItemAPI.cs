/*
 * Binds the AccountItem model to the shared base API logic without extending it.
 */
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Accounting.Logic {
  public class AccountItemAPI :
    BaseAPILogic<AccountItem, AccountItemAPI> {

    public AccountItemAPI() {
    }
  }
}

/*
 * Binds the AccountType model to the shared base API logic without extending it.
 */
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Accounting.Logic {
  public class AccountTypeAPI :
    BaseAPILogic<AccountType, AccountTypeAPI> {

    public AccountTypeAPI() {
    }
  }
}

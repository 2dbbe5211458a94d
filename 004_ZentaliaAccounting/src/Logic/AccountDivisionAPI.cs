/*
 * Binds the AccountDivision model to the shared base API logic and adds no members of its own.
 */
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Accounting.Logic {
  public class AccountDivisionAPI :
    BaseAPILogic<AccountDivision, AccountDivisionAPI> {

    public AccountDivisionAPI() {
    }
  }
}

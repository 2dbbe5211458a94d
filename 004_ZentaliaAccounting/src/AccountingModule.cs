/*
 * Registers the accounting module with the host by supplying this assembly's resource manager, a
 * display name and description, an empty report list, and a two-level menu tree. GetMenuBars
 * builds one finance header entry and seven page entries that hang under it through ParentKey.
 * Each page entry names the page to open by its full type name.
 */
using System.Collections.Generic;
using System.Resources;
using Zentalia.Base.BaseModules;
using Zentalia.Company.Interfaces;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Accounting.Interfaces;

namespace Zentalia.Accounting {
  public class AccountingModule : BaseModule {
    /// <summary>
    /// Hands the host the resource manager from this assembly's generated Properties.Resources
    /// class, which creates it on first access and then reuses it.
    /// </summary>
    public override ResourceManager GetResourceManger() {
      return Properties.Resources.ResourceManager;
    }

    public override List<MenuBar> GetMenuBars() {
      // The header entry sits at Level2, and every page entry under it uses Level3.
      var defaultVisibleLevel = (int)MenuBarLevel.Level2;
      // Group header: its empty FormName means it opens no page, and its ParentKey places it under
      // the account node.
      var finance = new MenuBar {
        DisplayName = Resources.AccountSetting,
        FormName = string.Empty,
        Index = 3,
        Icon = Properties.Resources.Money,
        Level = defaultVisibleLevel,
        ParentKey = AuthKey.Account,
        Key = AuthKey.Finance,
        IsExpand = false,
      };

      // FormName is built with typeof(...).FullName, so renaming or moving a page class changes
      // the value stored here. ParentKey ties the entry to the finance header.
      var accountdivisionMenu = new MenuBar() {
        DisplayName = Resources.AccountDivision,
        FormName = typeof(AccountDivisionPage).FullName,
        Index = 0,
        Icon = Properties.Resources.bullet,
        Level = (int)MenuBarLevel.Level3,
        Option = MenuOption.Create,
        ParentKey = AuthKey.Finance,
        Key = AuthKey.AccountDivision,
      };

      var debttypeMenu = new MenuBar() {
        DisplayName = Resources.DebtType,
        FormName = typeof(DebtTypePage).FullName,
        Index = 2,
        Icon = Properties.Resources.bullet,
        Level = (int)MenuBarLevel.Level3,
        Option = MenuOption.Create,
        ParentKey = AuthKey.Finance,
        Key = AuthKey.DebtType,
      };

      var accountTypeMenu = new MenuBar() {
        DisplayName = Resources.AccountType,
        FormName = typeof(AccountTypePage).FullName,
        Index = 3,
        Icon = Properties.Resources.bullet,
        Level = (int)MenuBarLevel.Level3,
        Option = MenuOption.Create,
        ParentKey = AuthKey.Finance,
        Key = AuthKey.AccountType,
      };

      var accountitemMenu = new MenuBar() {
        DisplayName = Resources.AccountItem,
        FormName = typeof(AccountItemPage).FullName,
        Index = 4,
        Icon = Properties.Resources.bullet,
        Level = (int)MenuBarLevel.Level3,
        Option = MenuOption.Create,
        ParentKey = AuthKey.Finance,
        Key = AuthKey.AccountItem,
      };


      // Unlike the entries before it, this one takes its display text from the module's own
      // Properties.Resources.
      var ledgerMenu = new MenuBar() {
        DisplayName = Properties.Resources.AccountLedger,
        FormName = typeof(LedgerPage).FullName,
        Index = 5,
        Icon = Properties.Resources.bullet,
        Level = (int)MenuBarLevel.Level3,
        Option = MenuOption.Create,
        ParentKey = AuthKey.Finance,
        Key = AuthKey.AccountItem,
      };


      // The currency and exchange-rate entries take their text from Domain.Resources. They set
      // ModuleLocation to the company module's entry, read from ModuleManager.Instance.Registries
      // when this method runs.
      var currencyMenu = new MenuBar() {
        DisplayName = Domain.Resources.Currency,
        FormName = typeof(CurrencyPage).FullName,
        Index = 6,
        Icon = Properties.Resources.bullet,
        Level = (int)MenuBarLevel.Level3,
        Option = MenuOption.Create,
        ParentKey = AuthKey.Finance,
        Key = AuthKey.Currency,
        ModuleLocation = ModuleManager.Instance.Registries[AuthKey.Company]
      };

      var exchangeRateMenu = new MenuBar() {
        DisplayName = Domain.Resources.ExchangeRate,
        FormName = typeof(ExchangeRatePage).FullName,
        Index = 7,
        Icon = Properties.Resources.bullet,
        Level = (int)MenuBarLevel.Level3,
        Option = MenuOption.Create,
        ParentKey = AuthKey.Finance,
        Key = AuthKey.ExchangeRate,
        ModuleLocation = ModuleManager.Instance.Registries[AuthKey.Company]
      };
      // The header comes first, followed by its children in Index order, and the list is built
      // anew on every call.
      return new List<MenuBar>() {
        finance,
        accountdivisionMenu,
        debttypeMenu,
        accountTypeMenu,
        accountitemMenu,
        ledgerMenu,
        currencyMenu,
        exchangeRateMenu,
      };
    }

    /// <summary>
    /// The display name and the description both return the same Domain.Resources string.
    /// </summary>
    public override string GetDisplayName() {
      return Domain.Resources.CompanyInformation;
    }

    public override string GetDescription() {
      return Domain.Resources.CompanyInformation;
    }

    /// <summary>
    /// A new empty list, so this module contributes no reports.
    /// </summary>
    public override List<Base.BaseModules.Report> GetReports() {
      return new List<Base.BaseModules.Report>() {
      };
    }

  }
}

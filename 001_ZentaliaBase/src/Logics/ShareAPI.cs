/*
 * Holds the process-wide session state of the signed-in user, plus shared lookups, behind one
 * lazily created instance. Company, branch, user, tokens and permissions are all read through
 * AuthorizedUser, so they return null or defaults until it is set. Currencies and report run dates
 * are loaded from the API on first use and kept afterwards. The endpoint methods are thin generic
 * shortcuts that create a new API logic object on each call, and Log appends text records to a
 * file next to the executable.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Collections.Generic;
using Zentalia.Domain.Models;
using Zentalia.Domain.Enums;
using RestSharp;
using Newtonsoft.Json;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Windows;
using Quobject.SocketIoClientDotNet.Client;

namespace Zentalia.Base.Logics
{
    public class ShareAPI
    {
        public ShareAPI() { }

        protected static Lazy<ShareAPI> _instance = new Lazy<ShareAPI>(() => new ShareAPI());
        public static ShareAPI Instance
        {
            get
            {
                return _instance.Value;
            }
        }

        #region Company + Branch + User
        /// <summary>
        /// These getters are null-safe, but the setters write into AuthorizedUser and throw
        /// NullReferenceException if it has not been set.
        /// </summary>
        public Company Company { get => AuthorizedUser?.Company; set => AuthorizedUser.Company = value; }
        public Branch Branch { get => AuthorizedUser?.Branch; set => AuthorizedUser.Branch = value; }
        public List<Branch> AuthorizedBranches { get; set; } = new List<Branch>();
        public List<Branch> AuthorizedBranchesBySelectedCompany { get; set; } = new List<Branch>();
        public List<int> AuthorizedCompanyIds { get; set; } = new List<int>();
        public User User
        {
            get
            {
                if (AuthorizedUser != null)
                {
                    // A new User is built from AuthorizedUser on every read, so changes made to
                    // the returned object are not kept.
                    return new User()
                    {
                        Id = AuthorizedUser.UserId,
                        Name = AuthorizedUser.Username,
                        FullName = AuthorizedUser.Fullname
                    };
                }
                else
                {
                    return null;
                }
            }
        }
        public UserSetting UserSetting { get; set; }
        public UserProfile UserProfile { get; set; }
        public string FormalUserName
        {
            get
            {
                return User?.FullName ?? string.Empty;
            }
        }

        public string UserToken
        {
            get
            {
                return AuthorizedUser?.Token;
            }
        }

        public DateTime UserTokenExpireTime
        {
            get
            {
                // With no signed-in user this reports one day from now, not an expired time.
                return AuthorizedUser?.TokenExpireTime ?? DateTime.Now.AddDays(1);
            }
        }
        public string RefreshToken
        {
            get
            {
                return AuthorizedUser?.RefreshToken;
            }
        }

        public Version AppVersion { get; set; }
        public Version DatabaseVersion { get; set; } = new Version("1.0.0.2");
        public List<int> Permissions
        {
            get
            {
                return AuthorizedUser?.Permissions;
            }
        }

        public List<Setting> Settings { get; set; }
        public List<int> CCStationIds { get; set; }

        public bool IsAuthorized(AuthKey authKey)
        {
            // User Id 1 passes every check without consulting Permissions. For any other user,
            // both User and Permissions must be non-null, or this throws.
            if (User.Id == 1)
            {
                return true;
            }

            return Permissions.Contains((int)authKey);
        }

        public bool IsAuthorizeBranch(int branchId)
        {
            return AuthorizedBranches.Select(x => x.Id).Distinct().Any(x => x == branchId);
        }


        #endregion
        #region cache
        /// <summary>
        /// This static cache is shared by all instances. The first read fetches the dates from the
        /// report API, and assigning null makes the next read fetch them again.
        /// </summary>
        public static Dictionary<Report, DateTime> LastTranDateReports
        {
            get
            {
                if (_lastTranDateReports == null)
                {
                    _lastTranDateReports = new ReportAPILogic<BaseModel, object>().GetReportLastRunDates();
                }
                return _lastTranDateReports;
            }
            set
            {
                _lastTranDateReports = value;
            }
        }
        private static Dictionary<Report, DateTime> _lastTranDateReports = null;
        /// <summary>
        /// The list is loaded once through the singleton's Search on the first read of Currencies
        /// and reused afterwards; Lazy's default mode runs the load on only one thread.
        /// </summary>
        private Lazy<List<Currency>> _currencies = new Lazy<List<Currency>>(() => Instance.Search<Currency>(new CurrencySearch()));
        public List<Currency> Currencies { get { return _currencies.Value; } }

        public Currency GetCurrencyByCode(string code)
        {
            var currency = Currencies.FirstOrDefault(x => x.Code == code);
            if (currency != null)
            {
                return currency;
            }

            // Falls back to MappingCode, a semicolon-separated list of alternative codes: with
            // MappingCode "A;B", the code "B" matches. A null MappingCode counts as empty, and
            // null is returned when nothing matches.
            return Currencies.FirstOrDefault(x => (x.MappingCode ?? "").Split(';').Contains(code));
        }

        public List<Currency> GetSameFormatCurrencies()
        {
            // Copies each currency field by field so that the format changes below do not alter
            // the cached Currencies list.
            var currencies = Currencies.Select(c => new Currency()
            {
                Id = c.Id,
                Active = c.Active,
                Code = c.Code,
                CreatedBy = c.CreatedBy,
                DecimalDigit = c.DecimalDigit,
                Format = c.Format,
                MappingCode = c.MappingCode,
                Name = c.Name,
                Note = c.Note,
                Rounding = c.Rounding,
                RowDate = c.RowDate,
                Symbol = c.Symbol
            }).ToList();

            var khrCurrency = currencies.FirstOrDefault(x => x.Id == (int)CurrencyType.KHR);
            var usdCurrency = currencies.FirstOrDefault(x => x.Id == (int)CurrencyType.USD);
            // USD takes KHR's format and decimal digits. Both currencies must be in the list, or
            // this throws NullReferenceException.
            usdCurrency.Format = khrCurrency.Format;
            usdCurrency.DecimalDigit = khrCurrency.DecimalDigit;

            return currencies;
        }
        #endregion

        #region Logs
        public AuthorizeModel AuthorizedUser { get; set; }
        public Socket Socket { get; set; }
        public Guid SessionId { get; set; }

        public void Log(string eventName, string message, string exception = "")
        {
            try
            {
                var log = new StringBuilder();
                log.AppendFormat("\r\nEvent   : {0}", eventName ?? "N/A");
                log.AppendFormat("\r\nMessage      : {0}", message ?? "N/A");
                log.AppendFormat("\r\nException   : {0}", exception);
                // hh together with tt gives a 12-hour clock with an AM or PM marker, for example
                // 03:15:42.120 PM.
                log.AppendFormat("\r\nDate        : {0}", DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss.fff tt"));
                log.AppendFormat("\r\n*****************************************************\r\n");

                // The file sits in the application's startup folder. Any failure to write is
                // swallowed, so logging never interrupts the caller.
                File.AppendAllText(Application.StartupPath + "/eventLog.txt", log.ToString());
            }
            catch (Exception) { }
        }

        #endregion

        #region Endpoints
        /// <summary>
        /// Each endpoint method creates a fresh API logic object on every call. The Find overloads
        /// are chosen by the id type, sending int, long and Guid keys to different logic classes,
        /// and the model type must match each one's constraint.
        /// </summary>
        public List<T> Search<T>(ISearchModel searchModel)
            where T : BaseModel, new()
        {
            return new BaseAPILogic<T, object>().Search(searchModel);
        }
        public List<T> SecurityAPISearch<T>(ISearchModel searchModel)
            where T : BaseModel, new()
        {
            return new SecurityAPILogic<T, object>().Search(searchModel);
        }

        public List<T> SecurityAPIPostSearch<T>(ISearchModel searchModel)
            where T : BaseModel, new()
        {
            var apiLogic = new SecurityAPILogic<T, object>();
            return apiLogic.PostSearch(searchModel);
        }

        public T Find<T>(int id)
            where T : BaseModel, new()
        {
            return new BaseAPILogic<T, object>().Find(id);
        }
        public T Find<T>(long id)
            where T : LongBaseModel, new()
        {
            return new LongBaseAPILogic<T, object>().Find(id);
        }
        public T Find<T>(Guid id)
            where T : GuidBaseModel, new()
        {
            return new GUIBaseAPILogic<T, object>().Find(id);
        }
        public T Update<T>(T updateObject)
            where T : BaseModel, new()
        {
            return new BaseAPILogic<T, object>().Update(updateObject);
        }
        #endregion
    }
}

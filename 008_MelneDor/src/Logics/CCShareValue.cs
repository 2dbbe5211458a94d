/*
 * Holds shared session state as a lazily created singleton. This includes images and templates for
 * the user profile and signature, currency and status lists, and socket client handles. Static
 * lists such as Companies, Branches and the user station tables are shared by every instance.
 * SetParameter stores the share values object and sets MediaAPI.BaseUrl from it, and it must run
 * before the forwarding properties, IsAuthorized or AuthorizedBranchesByCurrentCompany are read.
 * FindCurrencyById converts Zentalia currencies into MelneDor ones and keeps the converted copies
 * for reuse.
 */
using Quobject.SocketIoClientDotNet.Client;
using Zentalia.Base.BaseModules;
using Zentalia.Base.Logics;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Helpers;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using MessageTemplate = MelneDor.Domain.OutfaceModels.MessageTemplate;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace MelneDor.Logics
{
    /// <summary>
    /// Session data for the signed-in user, read through Instance. Most members forward to the
    /// static MelneDorShareValues, so they throw until SetParameter has given it a value.
    /// </summary>
    public class CCShareValue
    {
        /// <summary>
        /// Starts empty; this class only creates the dictionary and never adds to it.
        /// </summary>
        public Dictionary<Guid, Image> ImageByMediaIds { get; set; } = new Dictionary<Guid, Image>();

        public CCShareValue()
        {
        }

        public User User => MelneDorShareValues.User;
        /// <summary>
        /// Throws if User is null, unlike UserProfileMedia and the other auto-properties, which
        /// just hold whatever was assigned.
        /// </summary>
        public String UserFormalName => MelneDorShareValues.User.FullName;
        public UserSetting UserSetting => MelneDorShareValues.UserSetting;
        public UserProfile UserProfile => MelneDorShareValues.UserProfile;
        public Media UserProfileMedia { get; set; }
        public Image UserProfileImage { get; set; }
        /// <summary>
        /// Lưu ảnh chữ ký.
        /// </summary>
        public SignatureTemplate UserSignatureTemplate { get; set; }
        public Media UserSignatureMedia { get; set; }
        public Image UserSignatureImage { get; set; }
        public Company Company => MelneDorShareValues.Company;
        public Branch Branch => MelneDorShareValues.Branch;
        public List<int> Permissions => MelneDorShareValues.Permissions;
        /// <summary>
        /// Falls back to melnedor only when MelneDorShareValues is null; a null AppId inside it is
        /// returned as is.
        /// </summary>
        public string AppId => MelneDorShareValues?.AppId ?? "melnedor";
        public string ZentaliaBillingToken => MelneDorShareValues.ZentaliaToken;
        public string ZentaliaBillingRefreshToken => MelneDorShareValues.ZentaliaRefreshToken;
        /// <summary>
        /// Returns a new Guid on every read, so two reads never give the same value.
        /// </summary>
        public Guid SessionId => Guid.NewGuid();
        /// <summary>
        /// Companies and Branches are static and null until assigned; AuthorizeCompanies throws
        /// while Companies is null.
        /// </summary>
        public static List<Company> Companies { get; set; }
        public static List<Branch> Branches { get; set; }

        public List<Zentalia.Domain.Models.Currency> Currencies { get; set; }


        public List<MessageTemplate> MessageTemplates { get; set; }
        public List<SignatureTemplate> SignatureTemplates { get; set; }
        public bool RefreshSignature { get; set; } = false;

        public List<Branch> AuthorizedBranches => MelneDorShareValues.AuthorizedBranches;
        /// <summary>
        /// Keeps only the authorized branches whose CompanyId matches the current company,
        /// recomputed on each read.
        /// </summary>
        public List<Branch> AuthorizedBranchesByCurrentCompany => MelneDorShareValues.AuthorizedBranches.Where(x => x.CompanyId == MelneDorShareValues.Company.Id).ToList();
        public List<int> AuthorizeCompanyIds => MelneDorShareValues.AuthorizedCompanyIds;
        public List<Company> AuthorizeCompanies => Companies.Where(x => AuthorizeCompanyIds.Contains(x.Id)).ToList();
        public static AuthorizeModel StromCCAuthorizeModel { get; set; }
        public static MelneDorShareValues MelneDorShareValues { get; set; }
        public static List<MainStatus> MainStatuses { get; set; }

        /// <summary>
        /// User id 1 passes every check. Any other user passes only if the permission list contains
        /// the enum's integer value, and a null list gives false. This throws while User is null.
        /// </summary>
        public bool IsAuthorized(AuthKey authKey)
        {
            if (User.Id == 1)
            {
                return true;
            }
            else
            {
                return Permissions?.Contains((int)authKey) ?? false;
            }
        }

        /// <summary>
        /// The value is stored in a static property, so it changes what every instance reads, not
        /// just this one.
        /// </summary>
        public void SetParameter(MelneDorShareValues shareValues)
        {
            MelneDorShareValues = shareValues;
            // A null MelneDorMediaAPI becomes an empty string, which Uri rejects, so the media URL
            // must be set.
            MediaAPI.BaseUrl = new Uri(shareValues?.MelneDorMediaAPI ?? String.Empty);
        }

        /// <summary>
        /// Looks first in the private list of converted copies. On a miss it copies the matching
        /// Zentalia currency into a new MelneDor currency with Copier and keeps it. For example, a
        /// first call for id 5 creates and stores a copy, and a second call for id 5 returns that
        /// same object. A miss throws while Currencies is null.
        /// </summary>
        public MelneDor.Domain.Models.Currency FindCurrencyById(int currencyId)
        {
            var currency = currencies.FirstOrDefault(c => c.Id == currencyId);

            if (currency == null)
            {
                currency = Currencies.Where(c => c.Id == currencyId)
                    .Select(c => Copier.CopyTo(c, new MelneDor.Domain.Models.Currency()))
                    .FirstOrDefault();
                // An unknown id is not cached, so later lookups for it repeat the search.
                if (currency != null)
                    currencies.Add(currency);
            }

            return currency;
        }

        /// <summary>
        /// Copies here are not refreshed if Currencies is later replaced.
        /// </summary>
        List<MelneDor.Domain.Models.Currency> currencies = new List<MelneDor.Domain.Models.Currency>();


        #region Self-Reference
        /// <summary>
        /// Lazy&lt;T&gt; with its default mode builds exactly one instance, even when first read
        /// from several threads.
        /// </summary>
        protected static Lazy<CCShareValue> _instance = new Lazy<CCShareValue>(() => new CCShareValue());
        public static CCShareValue Instance => _instance.Value;
        #endregion
        #region Tạo bảng tạm userstation để cung cấp dữ liệu cho service
        /// <summary>
        /// Static lists that start empty and are shared by every reader of the class.
        /// </summary>
        public static List<UserStationListModel> UserStations { get; set; } = new List<UserStationListModel>();
        public static List<UserReportServiceListModel> UserReportServices { get; set; } = new List<UserReportServiceListModel>();
        public static List<UserReportStationListModel> UserReportStations { get; set; } = new List<UserReportStationListModel>();
        #endregion
        #region socket client CC
        /// <summary>
        /// Each socket handle stays null until something assigns it.
        /// </summary>
        public Socket CCSocketClient { get; set; } = null;
        public Socket CCNoBranchSocketClient { get; set; } = null;
        public Socket CCGlobalNotificationSocketClient { get; set; } = null;
        public Socket CCSequenceControlSoketClient { get; set; } = null;

        public Socket CCInvokeUpdateUserStationClient { get; set; } = null;
        #endregion
    }
}

/*
 * Shared lookup values for the request and search screens: shortcut keys per action, names of
 * special grid columns and search parameters, status colours, and image lists whose keys are enum
 * names. Most members are expression-bodied properties that create a Lazy and read its Value at
 * once, so each read builds a fresh dictionary, list or ImageList. Changes made to a returned
 * object are not seen by later reads. LogStatusColor chooses one of the four readonly colours from
 * a date range and an end flag. SystemControlTypeIds and DataPropertySplitter are plain static
 * fields shared by every caller.
 */
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using Zentalia.Domain;
using MelneDor.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Resources = MelneDor.Properties.Resources;

namespace MelneDor.Helpers
{
    public class Constants
    {
        public static string CUSTOMERADVANCESEARCH_KEY { get => "CUSTOMERCARE"; }
        /// <summary>
        /// Maps true to BooleanEnum.True and false to BooleanEnum.False; the names match the keys
        /// of TrueFalseImageList.
        /// </summary>
        public static BooleanEnum BoolToEnum(bool value)
        {
            if (value)
            {
                return BooleanEnum.True;
            }
            return BooleanEnum.False;
        }

        public static Color WatingForParallelActionColor => Color.Brown;

        /// <summary>
        /// Refresh uses Control+F, and the Alt+digit entries follow the order of the search menu.
        /// </summary>
        public static Dictionary<RequestSearchKey, Keys> KeyShortcut => new Lazy<Dictionary<RequestSearchKey, Keys>>(() => new Dictionary<RequestSearchKey, Keys>
        {
            {RequestSearchKey.ChangeStatusData, Keys.F2},
            {RequestSearchKey.Save, Keys.F3},
            {RequestSearchKey.AddFix, Keys.F4},
            {RequestSearchKey.Cancel , Keys.F4},
            {RequestSearchKey.Refresh, Keys.F | Keys.Control},
            // the request page's search patterns, Alt and their place in the search menu
            {RequestSearchKey.RequestNo, Keys.Alt | Keys.D1},
            {RequestSearchKey.RequestInfo, Keys.Alt | Keys.D2},
            {RequestSearchKey.RequestGroupNo, Keys.Alt | Keys.D3},
            {RequestSearchKey.AdvanceSearch, Keys.Alt | Keys.D4},
        }).Value;

        /// <summary>
        /// Shortcut keys for the request data screen; a new dictionary is built on each read.
        /// </summary>
        public static Dictionary<RequestDataSearchKey, Keys> RequestDataKeyShortcut => new Lazy<Dictionary<RequestDataSearchKey, Keys>>(() => new Dictionary<RequestDataSearchKey, Keys>
        {
            {RequestDataSearchKey.TriggerService, Keys.F2},
            {RequestDataSearchKey.Save, Keys.F3},
            {RequestDataSearchKey.Cancel , Keys.F4},
            {RequestDataSearchKey.Refresh, Keys.F | Keys.Control},
        }).Value;

        /// <summary>
        /// Column names given to special grid columns; callers compare them as given, so any change
        /// must be made wherever the names are matched.
        /// </summary>
        public static Dictionary<SpecialColumn, string> SpecialColumnName => new Lazy<Dictionary<SpecialColumn, string>>(() => new Dictionary<SpecialColumn, string>
        {
            {SpecialColumn.RowNo, "colRowNo_"},
            {SpecialColumn.Remove, "colRemove_)"},
            {SpecialColumn.TotalDisplay, "colTotalDisplay_)"},
            {SpecialColumn.TotalValue, "colTotalValue_)"},
            {SpecialColumn.UnlockRowToEdit, "_colUnlockToEdit168_"},
            {SpecialColumn.MoveRow, "colMove_"},
            {SpecialColumn.Total, "colTotalValue_"},
        }).Value;

        /// <summary>
        /// Maps each special search parameter to the name of the field it filters on.
        /// </summary>
        public static Dictionary<SpecialSearchParameter, string> SpecialSearchParameterName => new Lazy<Dictionary<SpecialSearchParameter, string>>(() => new Dictionary<SpecialSearchParameter, string>
        {
            {SpecialSearchParameter.ConnectionType, "ConnectionTypeId"},
            {SpecialSearchParameter.CustomerType, "CustomerTypeId"},
            {SpecialSearchParameter.InstallationType, "InstallationTypeId"},
        }).Value;

        /// <summary>
        /// Images are keyed by PrintProcess enum names, so a control can choose an image by the
        /// status name; 32-bit depth keeps the alpha channel of the icons.
        /// </summary>
        public static ImageList PrintProcessImageList => new Lazy<ImageList>(() =>
        {
            var imageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit };
            imageList.Images.Add(PrintProcess.Waiting.ToString(), Resources.waiting);
            imageList.Images.Add(PrintProcess.GenerateReport.ToString(), Resources.report_processing);
            imageList.Images.Add(PrintProcess.Printing.ToString(), Resources.report_printing);
            imageList.Images.Add(PrintProcess.Ready.ToString(), Resources.printed_check);
            imageList.Images.Add(PrintProcess.GettingDatas.ToString(), Resources.downloading_datas);
            imageList.Images.Add(PrintProcess.NoDatasToPrint.ToString(), Resources.documents_empty);
            imageList.Images.Add(PrintProcess.Error.ToString(), Resources.img_block);
            return imageList;
        }).Value;


        //สถานะใบงาน
        public static Dictionary<RequestStatusTransitionLogType, System.Drawing.Color> RequestListColor => new Dictionary<RequestStatusTransitionLogType, System.Drawing.Color>
        {
            {RequestStatusTransitionLogType.Process, Color.Black },
            {RequestStatusTransitionLogType.Undo, Color.DarkGreen },
            {RequestStatusTransitionLogType.Rejected, Color.Blue },
            {RequestStatusTransitionLogType.Fail, Color.Orange },
            {RequestStatusTransitionLogType.Finish, Color.Red },
        };

        /// <summary>
        /// A plain dictionary with no Lazy, but it is still built again on every read.
        /// </summary>
        public static Dictionary<SequenceControlRemainStatus, Color> SequenceControlListColor => new Dictionary<SequenceControlRemainStatus, System.Drawing.Color>
        {
            {SequenceControlRemainStatus.Remain, Color.Black },
            {SequenceControlRemainStatus.SomeRemain, Color.Orange },
            {SequenceControlRemainStatus.OutOfRang, Color.Red },

        };

        /// <summary>
        /// F3 starts the normal search and F4 the request search on the change-branch screen.
        /// </summary>
        public static Dictionary<RequestChangeBranchSearchType, Keys> RequestChangeBranchSearchShortcut => new Lazy<Dictionary<RequestChangeBranchSearchType, Keys>>(() => new Dictionary<RequestChangeBranchSearchType, Keys>
        {
            {RequestChangeBranchSearchType.Normal, Keys.F3},
            {RequestChangeBranchSearchType.Request, Keys.F4},
        }).Value;

        /// <summary>
        /// Keys are the names of BooleanEnum values, the same strings BoolToEnum values give
        /// through ToString.
        /// </summary>
        public static ImageList TrueFalseImageList => new Lazy<ImageList>(() =>
        {
            var imageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit };
            imageList.Images.Add(BooleanEnum.True.ToString(), Resources.img_active);
            imageList.Images.Add(BooleanEnum.False.ToString(), Resources.img_block);
            return imageList;
        }).Value;

        /// <summary>
        /// Notification types this client handles; a new list is returned on each read.
        /// </summary>
        public static List<MobileNotificationType> SupportNotificationTypes => new List<MobileNotificationType> { MobileNotificationType.CSSFS_API, MobileNotificationType.CSSFF_API, MobileNotificationType.BAFFF_API, MobileNotificationType.CSEV_API };

        /// <summary>
        /// A public static array that is not readonly, so any caller that writes to it changes the
        /// value for all readers.
        /// </summary>
        public static int[] SystemControlTypeIds = new int[] { MappingControlTypeId.ReportViewer, MappingControlTypeId.NewReportViewer };

        /// <summary>
        /// The four colours below are the only results LogStatusColor returns.
        /// </summary>
        public static readonly Color NotYetEffect = Color.Black;

        public static readonly Color Effective = Color.DarkOrange;

        public static readonly Color PastEffect = Color.Green;

        public static readonly Color EndEffective = Color.Blue;

        /// <summary>
        /// Compares the dates with today's midnight. With today the 10th, a range from the 5th to
        /// the 20th gives Effective, or EndEffective when endEffective is true. A range from the
        /// 12th gives NotYetEffect or EndEffective, and one that ended on the 8th gives PastEffect.
        /// </summary>
        public static Color LogStatusColor(bool endEffective, DateTime fromDate, DateTime toDate)
        {
            // fromDate keeps its time part, so a fromDate later today, such as 09:00 today, is
            // greater than today's midnight and counts as not yet effective.
            if ((fromDate > DateTime.Now.Date))
            {
                if (endEffective)
                {
                    return EndEffective;
                }
                return NotYetEffect;
            }
            else if (fromDate <= DateTime.Now.Date && toDate >= DateTime.Now.Date)
            {
                if (endEffective)
                {
                    return EndEffective;
                }
                return Effective;
            }
            else if ((toDate <= DateTime.Now.Date))
            {
                return PastEffect;
            }
            return NotYetEffect;
        }

        /// <summary>
        /// F2 starts the normal text search and Control+F the advanced search.
        /// </summary>
        public static Dictionary<GeneralSearchType, Keys> GeneralSearchKeys => new Lazy<Dictionary<GeneralSearchType, Keys>>(() => new Dictionary<GeneralSearchType, Keys>
        {
            { GeneralSearchType.NormalTextSerch, Keys.F2},
            {GeneralSearchType.AdvanceSearch, Keys.F | Keys.Control},
        }).Value;

        /// <summary>
        /// Character that separates parts of a data property string.
        /// </summary>
        public static char DataPropertySplitter = '|';

        /// <summary>
        /// Images are keyed by MediaDownloadProcess names and sized 16 by 16 for the download
        /// status cells.
        /// </summary>
        public static ImageList MediaDownloadProcessImageList => new Lazy<ImageList>(() =>
        {
            var imageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(16, 16) };
            imageList.Images.Add(MediaDownloadProcess.Download.ToString(), Resources.downloading_datas);
            imageList.Images.Add(MediaDownloadProcess.Downloading.ToString(), Resources.img_progress);
            imageList.Images.Add(MediaDownloadProcess.SuccessOpenfolder.ToString(), Resources.folder);
            imageList.Images.Add(MediaDownloadProcess.Failed.ToString(), Resources.img_block);
            imageList.Images.Add(MediaDownloadProcess.RetryOnFailed.ToString(), Resources.imgRefreshLarge);
            return imageList;
        }).Value;

        /// <summary>
        /// Unlike the other image lists, the keys are fixed strings rather than enum names, and the
        /// images are 14 by 14.
        /// </summary>
        public static ImageList TreeGridImageList => new Lazy<ImageList>(() =>
        {
            var imageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(14, 14) };
            imageList.Images.Add("folder", Resources.folder);
            imageList.Images.Add("check_list", Resources.check_list);
            imageList.Images.Add("house", Resources.house);
            imageList.Images.Add("imgBranch", Resources.imgBranch);
            imageList.Images.Add("empty_file", Resources.empty_file);
            return imageList;
        }).Value;

        // Names of the request-form controls a connection type's parameter search reads, and of the
        // printed-report field of a request's reports.
        public const string ParameterSearchTypeId = "ParameterSearchTypeId";
        public const string ConnectionTypeId = "ConnectionTypeId";
        public const string PowerCategoryId = "PowerCategoryId";
        public const string StreetId = "StreetId";
        /// <summary>
        /// The {0} placeholder is filled with string.Format to build a report field name.
        /// </summary>
        public const string PrintedFieldDisplayNameFormat = "RPT_Printed_{0}";
    }
}

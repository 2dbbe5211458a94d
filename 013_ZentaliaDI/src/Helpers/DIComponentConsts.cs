/*
 * Builds the image lists for report run and quarter report statuses on first use and keeps them
 * for later calls. Each image is stored under the enum member's name, so a grid can pick the image
 * by the status's ToString text.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Zentalia.DI.Domain.Enums;
using Zentalia.DI.Properties;

namespace Zentalia.DI.Helpers
{
    /// <summary>
    /// The status image lists of the quarterly report screens, keyed by the status enum's value
    /// names.
    /// </summary>
    public static class DIComponentConsts
    {
        /// <summary>
        /// Each field stays null until its matching property is first read.
        /// </summary>
        private static ImageList _reportRun, _quarterReport;

        /// <summary>
        /// Several statuses share one image; for example, Available, Finalized and Done all use
        /// img_active.
        /// </summary>
        public static ImageList DIReportRunImageList => _reportRun ?? (_reportRun = Of(new Dictionary<string, Image>
        {
            { nameof(ReportRunStatus.Created), Resources.img_pending },
            { nameof(ReportRunStatus.Processing), Resources.img_progress },
            { nameof(ReportRunStatus.Available), Resources.img_active },
            { nameof(ReportRunStatus.Cancelled), Resources.img_block },
            { nameof(ReportRunStatus.Unlocked), Resources.img_active2 },
            { nameof(ReportRunStatus.Finalized), Resources.img_active },
            { nameof(ReportRunStatus.Signed), Resources.imgSigned },
            { nameof(ReportRunStatus.Approved), Resources.imgSigned },
            { nameof(ReportRunStatus.Done), Resources.img_active },
        }));

        public static ImageList QuarterReportImageList => _quarterReport ?? (_quarterReport = Of(new Dictionary<string, Image>
        {
            { nameof(QuarterReportRunStatus.Unkown), Resources.hyphen },
            { nameof(QuarterReportRunStatus.Created), Resources.img_pending },
            { nameof(QuarterReportRunStatus.Processing), Resources.img_progress },
            { nameof(QuarterReportRunStatus.Finalized), Resources.img_active },
            { nameof(QuarterReportRunStatus.CorrectionRequested), Resources.img_block },
        }));

        private static ImageList Of(Dictionary<string, Image> images)
        {
            // 32-bit colour depth keeps the images' alpha channel.
            var list = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(16, 16) };
            // A missing resource image becomes a blank 16x16 bitmap, so every status key still
            // exists in the list.
            foreach (var item in images) list.Images.Add(item.Key, item.Value ?? new Bitmap(16, 16));
            return list;
        }
    }
}

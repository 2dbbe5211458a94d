/*
 * Event handlers for the billing plan page: a link label opens a menu that switches the grid's
 * date column headers between day and day/month text, and a button reruns the statistic update for
 * the current model through the grid's async runner.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Domain;
using Zentalia.Domain.Models;

namespace Zentalia.Billing.Interfaces
{
    /// <summary>
    /// 請款計畫查詢
    /// </summary>
    public partial class BillingPlanPage
    {
        #region Controls

        private void _lblDayFormat_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The menu is placed past the grid's bottom-right corner, offset by half the label's
            // width and twice its height; for example, Right 800 with a 100-wide label gives x
            // 850.
            var startPoint = new System.Drawing.Point(this.dgv.Right + (_lblDayFormat.Width / 2), this.dgv.Bottom + (_lblDayFormat.Height * 2));
            this.columnHeaderFormat.Show(startPoint);
        }

        private void btnHeaderFormat_Clicked(object sender, EventArgs e)
        {
            var item = sender as ToolStripMenuItem;
            if (item != null)
            {
                // The NA and removed-cycle columns are skipped; every other column must carry a
                // DateTime in its Tag.
                var cols = this.dgv.Columns
                           .Cast<DataGridViewColumn>()
                           .Where(x => x.Name != this.NAColumnName && x.Name != this.RemovedCycleColumnName)
                           .ToList();
                // Any item other than the day item gives day/month text, so 5 March shows as
                // "05/03".
                var format = (item.Name == this.btnHeaderDay.Name) ? "dd" : "dd/MM";
                
                foreach (var col in cols)
                {
                    // A remaining column whose Tag is not a DateTime throws an
                    // InvalidCastException here.
                    var time = (DateTime)col.Tag;
                    this.dgv.Columns[col.Name].HeaderText = time.ToString(format);
                }

                this.HeaderTextFormatMenuItem = item;
                this._lblDayFormat.Text = string.Format(Zentalia.Domain.Resources.HaderTextFormat, item.Text);
            }
        }

        /// <summary>
        /// 重取排程
        /// </summary>
        private async void _bntForceUpdate_Click(object sender, EventArgs e)
        {
            if (this.Model == null)
            {
                return;
            }

            // A request made while the grid is already running is ignored, so updates do not
            // overlap.
            if (this.dgv.Executing == true)
            {
                return;
            }

            // The button stays disabled until the update and the progress text refresh have both
            // finished.
            this._bntForceUpdate.Enabled = false;

            _forceUpdatePlan.Add(this.Model);

            await this.dgv.RunAsync(() =>
            {
                return BillingPlanAPI.Instance.UpdateStatistic(this.Model);
            });

            _lblUpdateProgressText();

            this._bntForceUpdate.Enabled = true;
        }
        #endregion

        /// <summary>
        /// 清除資料.
        /// </summary>
        /// <param name="disposing">disposing.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

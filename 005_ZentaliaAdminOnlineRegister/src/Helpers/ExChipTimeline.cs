/*
 * A WinForms chip that draws one step of a service timeline: a status label, a suffix label, a
 * circle marker and a connecting line. Set Timeline and VisibleLine before the control loads,
 * because the Load handler reads them once to fill in the texts, color and images. Steps that are
 * not done keep the gray images from InitializeComponent.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.OutfaceModels;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Zentalia.AdminOnlineRegister.Properties;

namespace Zentalia.AdminOnlineRegister.Helpers
{
    public class ExChipTimeline : UserControl
    {
        private IContainer components;
        private Zentalia.Component.ExLabel _lblTimeline;
        private PictureBox picCircle;
        private PictureBox picLine;
        private Zentalia.Component.ExLabel _lblSufix;

        public ExChipTimeline()
        {
            InitializeComponent();
        }
        public ServiceTimelineModel Timeline { get; set; }
        public bool VisibleLine { get; set; }

        private void ExChipTimeline_Load(object sender, EventArgs e)
        {
            // A null Timeline throws here.
            _lblTimeline.Text = Timeline.RequestStatus;
            _lblSufix.Text = Timeline.Sufix;
            // StatusColor must be a string that ColorTranslator.FromHtml can parse.
            _lblTimeline.ForeColor = ColorTranslator.FromHtml(Timeline.StatusColor);
            if (Timeline.IsDone)
            {
                // Reject and RejectPayment show red; any other finished status shows green.
                if (Timeline.Status == RequestStatus.Reject || Timeline.Status == RequestStatus.RejectPayment)
                {
                    picLine.Image = Resources.line_red;
                    picCircle.Image = Resources.round_red;
                }
                else
                {
                    picLine.Image = Resources.line_green;
                    picCircle.Image = Resources.round_green;
                }
            }
            // The line shows only when VisibleLine is false.
            picLine.Visible = !VisibleLine;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.picCircle = new PictureBox();
            this._lblTimeline = new Zentalia.Component.ExLabel();
            this.picLine = new PictureBox();
            this._lblSufix = new Zentalia.Component.ExLabel();
            ((ISupportInitialize)(this.picCircle)).BeginInit();
            ((ISupportInitialize)(this.picLine)).BeginInit();
            this.SuspendLayout();
            // 
            // picCircle
            // 
            this.picCircle.Image = Resources.round_gray;
            this.picCircle.Location = new Point(8, 0);
            this.picCircle.Margin = new Padding(0);
            this.picCircle.Name = "picCircle";
            this.picCircle.Size = new Size(15, 15);
            this.picCircle.SizeMode = PictureBoxSizeMode.Zoom;
            this.picCircle.TabIndex = 40;
            this.picCircle.TabStop = false;
            // 
            // _lblTimeline
            // 
            this._lblTimeline.AutoSize = true;
            this._lblTimeline.Location = new Point(36, -2);
            this._lblTimeline.Margin = new Padding(2);
            this._lblTimeline.Name = "_lblTimeline";
            this._lblTimeline.Required = false;
            this._lblTimeline.Size = new Size(48, 19);
            this._lblTimeline.TabIndex = 39;
            this._lblTimeline.Text = "បានស្នើ";
            // 
            // picLine
            // 
            this.picLine.Image = Resources.line_gray;
            this.picLine.Location = new Point(0, 14);
            this.picLine.Margin = new Padding(0);
            this.picLine.Name = "picLine";
            this.picLine.Size = new Size(30, 31);
            this.picLine.SizeMode = PictureBoxSizeMode.Zoom;
            this.picLine.TabIndex = 41;
            this.picLine.TabStop = false;
            // 
            // _lblSufix
            // 
            this._lblSufix.AutoSize = true;
            this._lblSufix.ForeColor = SystemColors.ControlDarkDark;
            this._lblSufix.Location = new Point(36, 19);
            this._lblSufix.Margin = new Padding(2);
            this._lblSufix.Name = "_lblSufix";
            this._lblSufix.Required = false;
            this._lblSufix.Size = new Size(40, 19);
            this._lblSufix.TabIndex = 43;
            this._lblSufix.Text = "សំរេច";
            // 
            // ExChipTimeline
            // 
            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this._lblSufix);
            this.Controls.Add(this.picCircle);
            this.Controls.Add(this.picLine);
            this.Controls.Add(this._lblTimeline);
            this.Font = new Font("Khmer OS System", 8.25F);
            this.Margin = new Padding(0);
            this.Name = "ExChipTimeline";
            this.Size = new Size(236, 46);
            this.Load += new EventHandler(this.ExChipTimeline_Load);
            ((ISupportInitialize)(this.picCircle)).EndInit();
            ((ISupportInitialize)(this.picLine)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Shows a consumer's channel accounts in a dialog. On Load, LoadConsumerChannels fetches the
 * consumer's channel groups through RunAsync. Read then fetches each distinct channel once, copies
 * its image onto every matching item, and adds one ExChannelItem per group to the top-down flow
 * panel. The bottom bar holds the close and change-log buttons.
 */
using Zentalia.AdminOnlineRegister.Logic;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using Zentalia.OnlineRegister.Domain;
using Zentalia.OnlineRegister.Domain.Models;
using Zentalia.OnlineRegister.Domain.OutfaceModels;
using Zentalia.Report;
using System;
using System.Collections.Generic;
using System.Linq;
using Zentalia.Component.Components;
using System.Windows.Forms;
using Zentalia.Base.Logics;
using UserProfile = Zentalia.OnlineRegister.Domain.Models.UserProfile;
using Consumer = Zentalia.OnlineRegister.Domain.Models.Consumer;
using Channel = Zentalia.Domain.Models.Channel;

namespace Zentalia.AdminOnlineRegister.Interface
{
	public class ConsumerChannelDialog : ExDialog, IDialog
	{
		private System.ComponentModel.IContainer components;
		private ExPanel exPanel;
		private FlowLayoutPanel flowLayoutPanel3;
		private ExButtonLoading btnClose;
		private FlowLayoutPanel flowLayoutPanel2;
		private ExButtonLoading btnChangeLog;
		private ExDataGridView dgv;
		private DataGridViewTextBoxColumn colSolrazoAppUser;
		private DataGridViewTextBoxColumn colPhone;
		private DataGridViewMultiTextImageColumn colChannel;
		private FlowLayoutPanel flowLayoutPanel;

		public int ConsumerId { get; set; }
		public List<UserConsumerChannelOutfaceModel> ConsumerChannels { get; set; }
		public UserProfile Model { get; set; } = new UserProfile();

		public GeneralProcess Flag { get; set; }

		public ConsumerChannelDialog(Consumer consumer)
		{
			InitializeComponent();
			this.SetEnabled(false);

			Text = GeneralProcess.Update.GetTextDialog(Resources.ConsumerChannel + " " + consumer.Code + " " + consumer.Name);

			// Kept so LoadConsumerChannels can query by it once the dialog loads.
			ConsumerId = consumer.Id;
		}

		public void Bind()
		{
		}

		public void InitEvent()
		{
			dgv.ReadOnly = false;
		}

		public bool InValid()
		{
			return false;
		}

		public async void Read()
		{
			if (ConsumerChannels == null)
				ConsumerChannels = new List<UserConsumerChannelOutfaceModel>();

			// Gives every group a non-null Items list so the SelectMany below cannot throw.
			ConsumerChannels?.ForEach(itm => itm.Items = itm.Items ?? new List<UserConsumerChannelItemOutfaceModel>());

			// Distinct means each channel is fetched once; item ids 3, 5, 3 cause two lookups.
			var ids = ConsumerChannels.SelectMany(x => x.Items.Select(q => q.ChannelId)).Distinct().ToList();

			var cs = new List<Channel>();

			foreach (var id in ids)
			{
				var c = await this.RunAsync(() => ShareAPI.Instance.Find<Channel>(id));

				// A channel that is not found is skipped, so its items get an empty image below.
				if (c != null)
				{
					cs.Add(c);
				}
			}

			int step = 0;

			foreach (var item in ConsumerChannels)
			{
				var ps = new List<UserConsumerChannelItemModel>();

				foreach (var itm in item.Items)
				{
					var p = new UserConsumerChannelItemModel(itm)
					{
						ChannelImage = cs.FirstOrDefault(x => x.Id == itm.ChannelId)?.Image ?? string.Empty,
					};

					ps.Add(p);
				}

				// Divider is true for all groups but the last; with 3 groups, steps 0 and 1 draw
				// one and step 2 does not.
				var d = new ExChannelItem { Width = container.Width, Model = new UserConsumerChannelModel(item) { ChannelItems = ps }, Divider = step < ConsumerChannels.Count - 1 };

				flowLayoutPanel.Controls.Add(d);

				step++;
			}
		}

		private bool LoadConsumerChannels()
		{
			this.ConsumerChannels = UserConsumerAPI.Instance.GetUserConsumerChannelByConsumerId(ConsumerId);

			return true;
		}

		public void Write()
		{
		}

		public void Save()
		{
		}

		public void ViewChangeLog()
		{
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btnChangeLog_Click(object sender, EventArgs e)
		{
			ViewChangeLog();
		}

		private async void ConsumerChannelDialog_Load(object sender, EventArgs e)
		{
			// Read is async void, so InitEvent can run before Read has added all channel items.
			if (await this.RunAsync(LoadConsumerChannels))
			{
				Bind();
				Read();
				InitEvent();
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Frees the designer component container only on an explicit dispose.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The flow panel fills the container above the bottom-docked button bar; the grid is a
		/// fixed 26-pixel-high strip.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			var alternatingCellStyle = new DataGridViewCellStyle();
			var defaultCellStyle = new DataGridViewCellStyle();
			this.exPanel = new ExPanel();
			this.flowLayoutPanel3 = new FlowLayoutPanel();
			this.btnClose = new ExButtonLoading();
			this.flowLayoutPanel2 = new FlowLayoutPanel();
			this.btnChangeLog = new ExButtonLoading();
			this.colChannel = new DataGridViewMultiTextImageColumn();
			this.colPhone = new DataGridViewTextBoxColumn();
			this.colSolrazoAppUser = new DataGridViewTextBoxColumn();
			this.dgv = new ExDataGridView();
			this.flowLayoutPanel = new FlowLayoutPanel();
			this.container.SuspendLayout();
			this.exPanel.SuspendLayout();
			this.flowLayoutPanel3.SuspendLayout();
			this.flowLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgv).BeginInit();
			this.SuspendLayout();
			// 
			// container
			// 
			this.container.Controls.Add(this.flowLayoutPanel);
			this.container.Controls.Add(this.dgv);
			this.container.Controls.Add(this.exPanel);
			this.container.Size = new System.Drawing.Size(585, 356);
			this.container.Text = "container";
			// 
			// exPanel
			// 
			this.exPanel.BackColor = System.Drawing.Color.Transparent;
			this.exPanel.Controls.Add(this.flowLayoutPanel3);
			this.exPanel.Controls.Add(this.flowLayoutPanel2);
			this.exPanel.Dock = DockStyle.Bottom;
			this.exPanel.Location = new System.Drawing.Point(1, 319);
			this.exPanel.Name = "exPanel";
			this.exPanel.Padding = new Padding(2);
			this.exPanel.Size = new System.Drawing.Size(583, 36);
			this.exPanel.TabIndex = 37;
			// 
			// flowLayoutPanel3
			// 
			this.flowLayoutPanel3.Controls.Add(this.btnClose);
			this.flowLayoutPanel3.Dock = DockStyle.Fill;
			this.flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
			this.flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
			this.flowLayoutPanel3.Name = "flowLayoutPanel3";
			this.flowLayoutPanel3.Size = new System.Drawing.Size(443, 32);
			this.flowLayoutPanel3.TabIndex = 0;
			// 
			// btnClose
			// 
			this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnClose.DefaultImage = null;
			this.btnClose.Executing = false;
			this.btnClose.Location = new System.Drawing.Point(366, 3);
			this.btnClose.Margin = new Padding(2, 3, 2, 2);
			this.btnClose.Name = "btnClose";
			this.btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
			this.btnClose.ShortcutText = null;
			this.btnClose.Size = new System.Drawing.Size(75, 27);
			this.btnClose.TabIndex = 1;
			this.btnClose.Text = "បិទ";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			// 
			// flowLayoutPanel2
			// 
			this.flowLayoutPanel2.Controls.Add(this.btnChangeLog);
			this.flowLayoutPanel2.Dock = DockStyle.Left;
			this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
			this.flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
			this.flowLayoutPanel2.TabIndex = 0;
			// 
			// btnChangeLog
			// 
			this.btnChangeLog.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnChangeLog.DefaultImage = null;
			this.btnChangeLog.Executing = false;
			this.btnChangeLog.Location = new System.Drawing.Point(2, 3);
			this.btnChangeLog.Margin = new Padding(2, 3, 2, 2);
			this.btnChangeLog.Name = "btnChangeLog";
			this.btnChangeLog.ShortcutAligment = ExButtonLoading.Aligment.Right;
			this.btnChangeLog.ShortcutText = null;
			this.btnChangeLog.Size = new System.Drawing.Size(77, 27);
			this.btnChangeLog.TabIndex = 0;
			this.btnChangeLog.Text = "ប្រវត្តិកែ\u200Bប្រែ";
			this.btnChangeLog.UseVisualStyleBackColor = true;
			this.btnChangeLog.Click += new EventHandler(this.btnChangeLog_Click);
			// 
			// colChannel
			// 
			this.colChannel.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.colChannel.DataPropertyName = "Channel";
			this.colChannel.FillWeight = 60F;
			this.colChannel.HeaderText = "បណ្ដាញសង្គម";
			this.colChannel.Name = "colChannel";
			this.colChannel.ReadOnly = true;
			// 
			// colPhone
			// 
			this.colPhone.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.colPhone.DataPropertyName = "Phone";
			this.colPhone.FillWeight = 20F;
			this.colPhone.HeaderText = "លេខទូរស័ព្ទ";
			this.colPhone.Name = "colPhone";
			this.colPhone.ReadOnly = true;
			// 
			// colSolrazoAppUser
			// 
			this.colSolrazoAppUser.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.colSolrazoAppUser.DataPropertyName = "Name";
			this.colSolrazoAppUser.FillWeight = 20F;
			this.colSolrazoAppUser.HeaderText = "គណនី SOLRAZO APP";
			this.colSolrazoAppUser.Name = "colSolrazoAppUser";
			this.colSolrazoAppUser.ReadOnly = true;
			// 
			// dgv
			// 
			this.dgv.AllowEnterToNextCell = false;
			this.dgv.AllowRowNotFound = true;
			this.dgv.AllowRowNumber = false;
			this.dgv.AllowUserToAddRows = false;
			this.dgv.AllowUserToDeleteRows = false;
			this.dgv.AllowUserToResizeRows = false;
			alternatingCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.dgv.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
			this.dgv.BackgroundColor = System.Drawing.Color.White;
			this.dgv.BorderStyle = BorderStyle.None;
			this.dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
			this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv.Columns.AddRange(new DataGridViewColumn[] { this.colSolrazoAppUser, this.colPhone, this.colChannel });
			defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
			defaultCellStyle.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
			defaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(173, 205, 239);
			defaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			defaultCellStyle.WrapMode = DataGridViewTriState.False;
			this.dgv.DefaultCellStyle = defaultCellStyle;
			this.dgv.EditMode = DataGridViewEditMode.EditProgrammatically;
			this.dgv.EnableHeadersVisualStyles = false;
			this.dgv.Executing = false;
			this.dgv.IgnoreDoubleClickView = false;
			this.dgv.Location = new System.Drawing.Point(1, 293);
			this.dgv.MultiSelect = false;
			this.dgv.Name = "dgv";
			this.dgv.Paging = null;
			this.dgv.ReadOnly = true;
			this.dgv.RowHeadersVisible = false;
			this.dgv.RowTemplate.Height = 28;
			this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgv.Size = new System.Drawing.Size(583, 26);
			this.dgv.TabIndex = 2;
			// 
			// flowLayoutPanel
			// 
			this.flowLayoutPanel.Dock = DockStyle.Fill;
			this.flowLayoutPanel.FlowDirection = FlowDirection.TopDown;
			this.flowLayoutPanel.Location = new System.Drawing.Point(1, 1);
			this.flowLayoutPanel.Name = "flowLayoutPanel";
			this.flowLayoutPanel.Size = new System.Drawing.Size(583, 318);
			this.flowLayoutPanel.TabIndex = 38;
			// 
			// ConsumerChannelDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
			this.ClientSize = new System.Drawing.Size(585, 377);
			this.Location = new System.Drawing.Point(0, 0);
			this.MaximizeBox = false;
			this.Name = "ConsumerChannelDialog";
			this.Text = "គណនីបណ្ដាញសង្គម";
			this.Load += new EventHandler(this.ConsumerChannelDialog_Load);
			this.container.ResumeLayout(false);
			this.exPanel.ResumeLayout(false);
			this.flowLayoutPanel3.ResumeLayout(false);
			this.flowLayoutPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.dgv).EndInit();
			this.ResumeLayout(false);
		}
	}
}

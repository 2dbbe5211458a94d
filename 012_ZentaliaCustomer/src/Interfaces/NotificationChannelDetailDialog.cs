/*
 * Shows a stored notification in a dialog whose input is enabled only for flags other than Remove
 * and View. Reload fetches the channel list, fills the text fields from Model through Read, and
 * builds the channel-status grid if that tab is already open. Otherwise
 * tabMain_SelectedIndexChanged builds the grid when the user switches to the tab. Grid rows are
 * projected from Model.NotificationChannels, with each channel's name and image looked up by id.
 * Clicking the message-body column fetches that row's detail and opens it in a separate view-only
 * dialog.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using Zentalia.Customer.Properties;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using static Zentalia.Base.Logics.TBaseAPILogic<Zentalia.Domain.Models.Notification, long, Zentalia.Customer.Logics.NotificationAPI>;

namespace Zentalia.Customer.Interfaces
{
	public partial class NotificationChannelDetailDialog : ExDialog, ILongDialog<Notification>
	{
		/// <summary>
		/// Filled by Reload from the channel search; tabMain_SelectedIndexChanged leaves the grid
		/// unbuilt while this is null.
		/// </summary>
		List<Channel> _channels;
		
		public GeneralProcess Flag { get; set; }
		
		public Notification Model { get; set; }
		
		public NotificationChannelDetailDialog(Notification model, GeneralProcess flag)
		{
			InitializeComponent();
			Model = model;
			Flag = flag;
			this.SetEnabled(flag != GeneralProcess.Remove && flag != GeneralProcess.View);
			Text = Flag.GetTextDialog(Zentalia.Domain.Resources.Notification);
			// Bind is empty, so this call has no effect yet; the fields are filled later by Read
			// during Reload.
			Bind();
			InitEvent();
		}

		public void InitEvent()
		{
			colStatus.ImageList = Conts.NotificationChannelImageList;
			dgv.ChangeCursor(Cursors.Hand, _colMessageBody);
			dgv.AllowRowNotFound = true;
			dgv.ShowRowNotFound();
			dgv.AllowRowNumber = true;
			dtpSendDate.Enabled =  false;
			dtpSendDate.Format = DateTimePickerFormat.Custom;
			dtpSendDate.CustomFormat = FormatHelper.DateTime[FormatHelper.DateTimeType.DateTime];
            
			// These handlers are attached in code, so every later text assignment updates the
			// matching counter, including those made by Read.
			txtMessage.TextChanged += txtMessage_TextChanged;
			txtMessageKH.TextChanged += txtMessage_KH_TextChanged;
			txtMessageEN.TextChanged += txtMessage_EN_TextChanged;
		}

		public void Bind()
		{
            
		}

		public void Read()
		{
			// Null-conditionals keep this line from throwing when Consumer is missing; in that
			// case the box shows a single space.
			txtConsumer.Text =  $"{Model?.Consumer?.Code} {Model?.Consumer?.Name}";
			txtSendBy.Text = Model.CreatedBy;
			dtpSendDate.Value = Model.PushDate;
			txtMessageTitle.Text = Model.Subject;
			// ToNFPrettyMessage runs only on a non-null message; a null message leaves the box
			// empty.
			txtMessage.Text = Model.Message?.ToNFPrettyMessage();
            
			txtSubjectKH.Text = Model.SolrazoAppSubjectKH;
			txtMessageKH.Text = Model.SolrazoAppMessageKH?.ToNFPrettyMessage();
            
			txtSubjectEN.Text = Model.SolrazoAppSubjectEN;
			txtMessageEN.Text = Model.SolrazoAppMessageEN?.ToNFPrettyMessage();
		}

		public override async void Reload()
		{
			base.Reload();
			
			// The grid projection looks up channel name and image in _channels, and it is null
			// until this call returns. If the channel tab is already open, its grid is built here.
			var channels = await this.RunAsync(() => ChannelAPI.Instance.Search(new ChannelSearch()));
			_channels = channels;
			tabMain_SelectedIndexChanged(tabMain, EventArgs.Empty);
            
			Read();
		}

		public void Search()
		{
            
		}

		void txtSearch_QuickSearch(object sender, EventArgs e)
		{
			Search();
		}

		void btnClose_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		public void AddNew()
		{
            
		}

		public void Edit()
		{
            
		}

		public void Remove()
		{
            
		}

		public void View()
		{
            
		}

		public void Write()
		{
            
		}

		public bool InValid()
		{
			return false;
		}

		public void Save()
		{
            
		}

		public void ViewChangeLog()
		{
            
		}

		async void tabMain_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (tabMain.SelectedTab == tabChannelStatus && _channels != null)
			{
				// The lookup in _channels runs twice per row. A ChannelId with no match yields a
				// null image and a null name rather than an error.
				dgv.DataSource = await dgv.RunAsync(() => Model.NotificationChannels.Select(x => new
				{
					Id = x.Id,
					ChannelImage = _channels.FirstOrDefault(k => k.Id == x.ChannelId)?.Image.GetImageFromUrl(),
					Channel = _channels.FirstOrDefault(k => k.Id == x.ChannelId)?.Name,
					AccountName = x.AccountName,
					Note = x.Note,
					Status = x.Status,
				}).ToList());
			}
		}

		async void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// Only clicks in the message-body image column open a detail dialog; clicks in other
			// cells do nothing.
			if (e.ColumnIndex == _colMessageBody.Index)
			{
				// Reads the hidden Id column from the first selected row, which relies on the
				// grid's single, full-row selection.
				var id = (long)dgv.SelectedRows[0].Cells[colId.Name].Value;
				var form = new NotificationDetailDialog(await this.dgv.RunAsync(() => Instance.FindNotificationDetail(id)), GeneralProcess.View);
				form.ShowDialog();
			}
		}

		void txtMessage_TextChanged(object sender, EventArgs e)
		{
			// Length counts UTF-16 chars, so text made of combined characters can count higher
			// than the glyphs shown.
			_lblCountCharater.Text = string.Format(Resources.CountCharater, txtMessage.Text.Length);
		}
		
		void txtMessage_KH_TextChanged(object sender, EventArgs e)
		{
			_lblCountCharater1.Text = string.Format(Resources.CountCharater, txtMessageKH.Text.Length);
		}
		
		
		void txtMessage_EN_TextChanged(object sender, EventArgs e)
		{
			_lblCountCharater2.Text = string.Format(Resources.CountCharater, txtMessageEN.Text.Length);
		}
	}
}

/*
 * Shows the per-line results of one bulk EDMI meter-reading import. On Load the bulk operation is
 * fetched by id, each line's Result JSON is deserialized, and all meter codes go into a single
 * reading inquiry whose results are kept in a field. Search joins each line with its inquiry
 * result and formats a display row. It then filters the rows by search text and status, binds the
 * grid and rebuilds the summary counts. Search returns at once while Model is null, so it does
 * nothing until Load has finished.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Company.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Company.Interfaces
{
  public class BulkEDMIImportResultDialog : ExDialog, IDialog
  {
    /// <summary>
    /// Set by the constructor and read only by the Load handler to fetch the operation.
    /// </summary>
    private long _bulkOperationId;

    private IContainer components;
    private ExDataGridView dgv;
    private FlowLayoutPanel flowLayoutPanel2;
    private ExTextbox txtSearch;
    private ComboBox cboStatus;
    private ExLabel lblNote;
    private TextBox txtNote;
    private ExPanel exPanel;
    private FlowLayoutPanel flowLayoutPanel3;
    private ExButtonLoading btnClose;
    private ExButtonLoading btnExportDebt_;
    private DataGridView dgvSummary;
    private DataGridViewTextBoxColumn colId;
    private DataGridViewTextBoxColumn colMeterCode;
    private DataGridViewTextBoxColumn colShort_InstallationNo;
    private DataGridViewTextBoxColumn colCustomer;
    private DataGridViewTextBoxColumn colReadDate;
    private DataGridViewTextBoxColumn colNewReading;
    private DataGridViewTextImageColumn colResult;
    private DataGridViewTextBoxColumn colNote;
    private DataGridViewTextBoxColumn colErrorMsg;
    private DataGridViewTextBoxColumn colData;
    private DataGridViewTextBoxColumn colQuantity;

    private List<BulkImportEDMIModel> _bulkImportEdmi { get; set; } = new List<BulkImportEDMIModel>();
    /// <summary>
    /// Filled by the Load handler; until then it is empty, so Search finds no match and rows fall
    /// back to the placeholder values.
    /// </summary>
    private List<ReadingInquiryResultModel> _readingInquiryResultModels { get; set; } = new List<ReadingInquiryResultModel>();
    private JsonNetSerializer Serializer = new JsonNetSerializer();

    public BulkEDMIImportResultDialog( long bulkOperationId )
    {
      InitializeComponent();

      Text = Resources.BulkOperation;

      this.SetEnabled( false );

      _bulkOperationId = bulkOperationId;

      // Bind fills the status combo before InitEvent attaches SelectedIndexChanged, so filling it
      // does not run Search.
      Bind();

      InitEvent();
    }

    public BulkOperation Model { get; set; }
    public GeneralProcess Flag { get; set; }

    public void InitEvent()
    {
      dgv.AllowRowNumber = true;

      txtSearch.Enabled = cboStatus.Enabled = true;

      txtSearch.RegisterPrimaryInput();
      txtSearch.RegisterKeyArrowDown( dgv );

      // The Result column is bound to Status and picks its icon from this image list.
      colResult.ImageList = Conts.BulkOperationImageList;

      txtSearch.QuickSearch += txtSearch_QuickSearch;
      // Both the search box and the status combo re-run the same Search.
      cboStatus.SelectedIndexChanged += txtSearch_QuickSearch;
    }

    public void Bind()
    {
      cboStatus.SetDataSource<BulkOperationLineStatus>(
        Resources.Status,
        new Enum[]
        {
          BulkOperationLineStatus.Processing
        }
      );
    }

    public void Read()
    {
      txtNote.Text = Model.Note;
    }

    public async void Search()
    {
      if ( Model == null )
      {
        return;
      }

      var search = txtSearch.Text.ToLower();

      // A null SelectedValue casts to a null status, which turns off the status filter below.
      var status = (BulkOperationLineStatus?)cboStatus.SelectedValue;

      // The first projection deserializes each line and attaches the first inquiry result whose
      // serial and register both match. ToList finishes that pass before the second projection
      // formats the display fields.
      var items = await dgv.RunAsync( () =>
      {
        return Model.BulkOperationLines
          .Select( x =>
          {
            var edmi = Serializer.DeserializeObject<BulkImportEDMIModel>( x.Result );

            return new
            {
              EDMIModel = edmi,
              x.Status,
              Message = x.StatusText,
              MeterInquiry = _readingInquiryResultModels.FirstOrDefault( r => r.MeterSerial == edmi.MeterSerial && r.RegisterCode == edmi.MeterRegister )
            };
          } )
          .ToList()
          .Select( x =>
          {
            var r = x.MeterInquiry;

            // With no inquiry match, the meter code is rebuilt from the line itself: serial "A1"
            // with register "R" gives "A1:R", and an empty register gives "A1". The digit counts
            // then fall back to 0 when choosing the number format.
            return new
            {
              ReadingId = r?.ReadingId ?? 0,
              MeterCode = r?.MeterCode ?? ( string.IsNullOrEmpty( x.EDMIModel.MeterRegister ) ? x.EDMIModel.MeterSerial : string.Join( ":", x.EDMIModel.MeterSerial, x.EDMIModel.MeterRegister ) ),
              InstallationNo = r?.InstallationNo ?? "-",
              Customer = r?.CustomerName ?? "-",
              ReadDate = !( r?.LastReadDate <= Consts.MIN_DATE )
                ? r?.LastReadDate.ToShortDateString()
                : "-",
              LastRead = r?.LastRead != 0
                ? r?.LastRead
                .ToString( Reading.GetPrintingFormat(
                  r?.ReadingDigit ?? 0,
                  r?.DecimalDigit ?? 0 ) )
                : "-",
              ReadingDigit = r?.ReadingDigit ?? 0,
              DecimalDigit = r?.DecimalDigit ?? 0,
              ReadingDate = x.EDMIModel.ReadDate.ToShortDateString(),
              NewReading = x.EDMIModel.NewReading
                .ToString( Reading.GetPrintingFormat(
                  r?.ReadingDigit ?? 0,
                  r?.DecimalDigit ?? 0 ) ),
              x.Status,
              x.Message
            };
          } );
      } );

      // Matching is a case-insensitive substring test on meter code or installation number, so an
      // empty search keeps every row. For example, "a1" matches "A1:R", and that row is then kept
      // only if its Status equals the chosen status.
      var list = items.Where( x =>
      {
        if ( x.MeterCode.ToLower().Contains( search ) || x.InstallationNo.ToLower().Contains( search ) )
        {
          if ( status.HasValue )
          {
            return x.Status == status;
          }

          return true;
        }

        return false;
      } ).ToList();

      dgv.DataSource = list;

      // The counts come from the filtered list, so the summary follows the current filter. Total
      // and Success rows are always added, while Fail and Pending rows appear only when nonzero.
      var successCount = list.Count( x => x.Status == BulkOperationLineStatus.Success );
      var failCount = list.Count( x => x.Status == BulkOperationLineStatus.Fail );
      var pendingCount = list.Count( x => x.Status == BulkOperationLineStatus.Pending );

      dgvSummary.Rows.Clear();
      dgvSummary.Rows.Add( Resources.RecordTotal, list.Count );
      dgvSummary.Rows.Add( Resources.BulkOperationLineStatus_Success, successCount );

      if ( failCount > 0 ) dgvSummary.Rows.Add( Resources.BulkOperationLineStatus_Fail, failCount );
      if ( pendingCount > 0 ) dgvSummary.Rows.Add( Resources.BulkOperationLineStatus_Pending, pendingCount );
    }
    private void btnClose_Click( object sender, EventArgs e ) => Close();
    private void txtSearch_QuickSearch( object sender, EventArgs e ) => Search();
    private async void BulkTransformerDialog_Load( object sender, EventArgs e )
    {
      Model = await this.RunAsync( () => BulkOperationAPI.Instance.Find( _bulkOperationId ) );

      if ( Model == null )
      {
        return;
      }

      _bulkImportEdmi = Model.BulkOperationLines.Select( x => Serializer.DeserializeObject<BulkImportEDMIModel>( x.Result ) ).ToList();

      _readingInquiryResultModels.Clear();

      // Builds codes in the same "serial:register" form that Search uses, with null parts replaced
      // by empty strings and duplicates removed so each code is asked once.
      var allMeterCodes = _bulkImportEdmi?
        .Select( x => string.IsNullOrEmpty( x.MeterRegister ) ? x.MeterSerial ?? string.Empty : string.Join( ":", x.MeterSerial ?? string.Empty, x.MeterRegister ?? string.Empty ) )
        .Distinct()
        .ToList() ?? new List<string>();

      _readingInquiryResultModels = await dgv.RunAsync(
        () => ReadingAPI.Instance.Inquiry( new ReadingInquiryModel { MeterSerial = allMeterCodes } )
      );

      // Read needs Model, and Search needs both Model and the inquiry results, so these calls come
      // last.
      Read();
      Search();
    }
    /// <summary>
    /// Write, Save and ViewChangeLog do nothing, and InValid always returns true; the dialog saves
    /// nothing.
    /// </summary>
    public void Write() { }
    public bool InValid() => true;
    public void Save() { }

    public void ViewChangeLog() { }

    private void btnExportDebt__Click( object sender, EventArgs e )
    {
      dgv.BulkResultToExcel( "EDMI Input" );
    }

    protected override bool ProcessCmdKey( ref Message msg, Keys keyData )
    {
      // Ctrl+E runs the same export as the Excel button. The key is still passed to the base class
      // afterwards.
      if ( keyData == ( Keys.Control | Keys.E ) )
      {
        dgv.BulkResultToExcel( "EDMI Input" );
      }

      return base.ProcessCmdKey( ref msg, keyData );
    }

    protected override void Dispose( bool disposing )
    {
      if ( disposing && components != null )
      {
        components.Dispose();
      }

      base.Dispose( disposing );
    }

    /// <summary>
    /// The grid columns bind by DataPropertyName to the property names of the rows that Search
    /// builds, such as MeterCode, InstallationNo, Status and Message. Renaming either side leaves
    /// that column empty.
    /// </summary>
    private void InitializeComponent()
    {
      components = new Container();
      var dataGridViewCellStyle1 = new DataGridViewCellStyle();
      var dataGridViewCellStyle2 = new DataGridViewCellStyle();
      var dataGridViewCellStyle3 = new DataGridViewCellStyle();
      var dataGridViewCellStyle4 = new DataGridViewCellStyle();
      var dataGridViewCellStyle5 = new DataGridViewCellStyle();
      dgv = new ExDataGridView();
      colId = new DataGridViewTextBoxColumn();
      colMeterCode = new DataGridViewTextBoxColumn();
      colShort_InstallationNo = new DataGridViewTextBoxColumn();
      colCustomer = new DataGridViewTextBoxColumn();
      colReadDate = new DataGridViewTextBoxColumn();
      colNewReading = new DataGridViewTextBoxColumn();
      colResult = new DataGridViewTextImageColumn();
      colNote = new DataGridViewTextBoxColumn();
      colErrorMsg = new DataGridViewTextBoxColumn();
      txtSearch = new ExTextbox();
      flowLayoutPanel2 = new FlowLayoutPanel();
      cboStatus = new ComboBox();
      btnExportDebt_ = new ExButtonLoading();
      lblNote = new ExLabel();
      txtNote = new TextBox();
      exPanel = new ExPanel();
      flowLayoutPanel3 = new FlowLayoutPanel();
      btnClose = new ExButtonLoading();
      dgvSummary = new DataGridView();
      colData = new DataGridViewTextBoxColumn();
      colQuantity = new DataGridViewTextBoxColumn();
      container.SuspendLayout();
      ( (ISupportInitialize)dgv ).BeginInit();
      flowLayoutPanel2.SuspendLayout();
      exPanel.SuspendLayout();
      flowLayoutPanel3.SuspendLayout();
      ( (ISupportInitialize)dgvSummary ).BeginInit();
      SuspendLayout();
      // 
      // container
      // 
      container.Controls.Add( dgvSummary );
      container.Controls.Add( exPanel );
      container.Controls.Add( txtNote );
      container.Controls.Add( lblNote );
      container.Controls.Add( dgv );
      container.Controls.Add( flowLayoutPanel2 );
      container.Size = new Size( 1163, 681 );
      container.Text = "container";
      // 
      // dgv
      // 
      dgv.AllowEnterToNextCell = false;
      dgv.AllowRowNotFound = true;
      dgv.AllowRowNumber = false;
      dgv.AllowUserToAddRows = false;
      dgv.AllowUserToDeleteRows = false;
      dgv.AllowUserToResizeRows = false;
      dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
      dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
      dgv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      dgv.BackgroundColor = Color.White;
      dgv.BorderStyle = BorderStyle.Fixed3D;
      dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
      dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dgv.Columns.AddRange( new DataGridViewColumn[]
      {
        colId,
        colMeterCode,
        colShort_InstallationNo,
        colCustomer,
        colReadDate,
        colNewReading,
        colResult,
        colNote,
        colErrorMsg
      } );
      dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = SystemColors.Window;
      dataGridViewCellStyle2.Font = new Font( "Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0 );
      dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
      dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb( 173, 205, 239 );
      dataGridViewCellStyle2.SelectionForeColor = Color.Black;
      dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
      dgv.DefaultCellStyle = dataGridViewCellStyle2;
      dgv.EnableHeadersVisualStyles = false;
      dgv.Executing = false;
      dgv.GridColor = Color.White;
      dgv.Location = new Point( 1, 36 );
      dgv.Margin = new Padding( 2 );
      dgv.MultiSelect = false;
      dgv.Name = "dgv";
      dgv.Paging = null;
      dgv.ReadOnly = true;
      dgv.RowHeadersVisible = false;
      dgv.RowTemplate.Height = 28;
      dgv.ScrollBars = ScrollBars.Vertical;
      dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      dgv.Size = new Size( 1161, 482 );
      dgv.TabIndex = 0;
      // 
      // colId
      // 
      colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
      colId.DataPropertyName = "Id";
      colId.HeaderText = "លេខយោង";
      colId.Name = "colId";
      colId.ReadOnly = true;
      colId.Visible = false;
      colId.Width = 63;
      // 
      // colMeterCode
      // 
      colMeterCode.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
      colMeterCode.DataPropertyName = "MeterCode";
      colMeterCode.FillWeight = 40F;
      colMeterCode.HeaderText = "Meter Code";
      colMeterCode.MinimumWidth = 50;
      colMeterCode.Name = "colMeterCode";
      colMeterCode.ReadOnly = true;
      colMeterCode.Width = 90;
      // 
      // colShort_InstallationNo
      // 
      colShort_InstallationNo.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
      colShort_InstallationNo.DataPropertyName = "InstallationNo";
      colShort_InstallationNo.FillWeight = 40F;
      colShort_InstallationNo.HeaderText = "InstallationNo";
      colShort_InstallationNo.Name = "colShort_InstallationNo";
      colShort_InstallationNo.ReadOnly = true;
      colShort_InstallationNo.Width = 98;
      // 
      // colCustomer
      // 
      colCustomer.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      colCustomer.DataPropertyName = "Customer";
      colCustomer.FillWeight = 40F;
      colCustomer.HeaderText = "Customer";
      colCustomer.Name = "colCustomer";
      colCustomer.ReadOnly = true;
      // 
      // colReadDate
      // 
      colReadDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
      colReadDate.DataPropertyName = "ReadDate";
      colReadDate.HeaderText = "Read Date";
      colReadDate.Name = "colReadDate";
      colReadDate.ReadOnly = true;
      colReadDate.Width = 85;
      // 
      // colNewReading
      // 
      colNewReading.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
      colNewReading.DataPropertyName = "NewReading";
      colNewReading.HeaderText = "New Reading";
      colNewReading.Name = "colNewReading";
      colNewReading.ReadOnly = true;
      colNewReading.Width = 99;
      // 
      // colResult
      // 
      colResult.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
      colResult.DataPropertyName = "Status";
      colResult.HeaderText = "Result";
      colResult.Name = "colResult";
      colResult.ReadOnly = true;
      colResult.Resizable = DataGridViewTriState.True;
      colResult.Width = 64;
      // 
      // colNote
      // 
      colNote.DataPropertyName = "Note";
      colNote.HeaderText = "ចំណាំ";
      colNote.Name = "colNote";
      colNote.ReadOnly = true;
      colNote.Visible = false;
      // 
      // colErrorMsg
      // 
      colErrorMsg.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      colErrorMsg.DataPropertyName = "Message";
      colErrorMsg.HeaderText = "ErrorMsg";
      colErrorMsg.Name = "colErrorMsg";
      colErrorMsg.ReadOnly = true;
      // 
      // txtSearch
      // 
      txtSearch.BackColor = Color.White;
      txtSearch.BorderStyle = BorderStyle.FixedSingle;
      txtSearch.Font = new Font( "Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0 );
      txtSearch.Location = new Point( 0, 4 );
      txtSearch.Margin = new Padding( 0, 4, 4, 2 );
      txtSearch.Name = "txtSearch";
      txtSearch.Padding = new Padding( 2, 3, 1, 4 );
      txtSearch.PlaceHolderText = "";
      txtSearch.SearchMode = ExTextbox.SearchModes.QuickSearch;
      txtSearch.Size = new Size( 160, 27 );
      txtSearch.TabIndex = 0;
      // 
      // flowLayoutPanel2
      // 
      flowLayoutPanel2.Controls.Add( txtSearch );
      flowLayoutPanel2.Controls.Add( cboStatus );
      flowLayoutPanel2.Controls.Add( btnExportDebt_ );
      flowLayoutPanel2.Dock = DockStyle.Top;
      flowLayoutPanel2.Location = new Point( 1, 1 );
      flowLayoutPanel2.Name = "flowLayoutPanel2";
      flowLayoutPanel2.Size = new Size( 1161, 35 );
      flowLayoutPanel2.TabIndex = 25;
      flowLayoutPanel2.WrapContents = false;
      // 
      // cboStatus
      // 
      cboStatus.DropDownStyle = ComboBoxStyle.DropDownList;
      cboStatus.FormattingEnabled = true;
      cboStatus.Location = new Point( 164, 4 );
      cboStatus.Margin = new Padding( 0, 4, 3, 3 );
      cboStatus.Name = "cboStatus";
      cboStatus.Size = new Size( 160, 27 );
      cboStatus.TabIndex = 7;
      // 
      // btnExportDebt_
      // 
      btnExportDebt_.AutoSize = true;
      btnExportDebt_.DefaultImage = null;
      btnExportDebt_.Executing = false;
      btnExportDebt_.Image = Properties.Resources.img_excel;
      btnExportDebt_.Location = new Point( 327, 3 );
      btnExportDebt_.Margin = new Padding( 0, 3, 3, 2 );
      btnExportDebt_.Name = "btnExportDebt_";
      btnExportDebt_.ShortcutAligment = ExButtonLoading.Aligment.Right;
      btnExportDebt_.ShortcutText = "E";
      btnExportDebt_.Size = new Size( 37, 28 );
      btnExportDebt_.TabIndex = 304;
      btnExportDebt_.TextAlign = ContentAlignment.MiddleRight;
      btnExportDebt_.UseVisualStyleBackColor = true;
      btnExportDebt_.Click += btnExportDebt__Click;
      // 
      // lblNote
      // 
      lblNote.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      lblNote.AutoSize = true;
      lblNote.Location = new Point( 4, 532 );
      lblNote.Name = "lblNote";
      lblNote.Required = false;
      lblNote.Size = new Size( 86, 19 );
      lblNote.TabIndex = 324;
      lblNote.Text = "ចំណាំ / សម្គាល់";
      // 
      // txtNote
      // 
      txtNote.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      txtNote.Location = new Point( 113, 525 );
      txtNote.Margin = new Padding( 2 );
      txtNote.Multiline = true;
      txtNote.Name = "txtNote";
      txtNote.Size = new Size( 701, 113 );
      txtNote.TabIndex = 325;
      // 
      // exPanel
      // 
      exPanel.BackColor = Color.Transparent;
      exPanel.Controls.Add( flowLayoutPanel3 );
      exPanel.Dock = DockStyle.Bottom;
      exPanel.Location = new Point( 1, 644 );
      exPanel.Name = "exPanel";
      exPanel.Padding = new Padding( 2 );
      exPanel.Size = new Size( 1161, 36 );
      exPanel.TabIndex = 326;
      // 
      // flowLayoutPanel3
      // 
      flowLayoutPanel3.Controls.Add( btnClose );
      flowLayoutPanel3.Dock = DockStyle.Fill;
      flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
      flowLayoutPanel3.Location = new Point( 2, 2 );
      flowLayoutPanel3.Name = "flowLayoutPanel3";
      flowLayoutPanel3.Size = new Size( 1157, 32 );
      flowLayoutPanel3.TabIndex = 0;
      // 
      // btnClose
      // 
      btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      btnClose.DefaultImage = null;
      btnClose.Executing = false;
      btnClose.Location = new Point( 1080, 3 );
      btnClose.Margin = new Padding( 2, 3, 2, 2 );
      btnClose.Name = "btnClose";
      btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
      btnClose.ShortcutText = "Q";
      btnClose.Size = new Size( 75, 27 );
      btnClose.TabIndex = 1;
      btnClose.Text = "បិទ";
      btnClose.UseVisualStyleBackColor = true;
      btnClose.Click += btnClose_Click;
      // 
      // dgvSummary
      // 
      dgvSummary.AllowUserToAddRows = false;
      dgvSummary.AllowUserToDeleteRows = false;
      dgvSummary.AllowUserToResizeColumns = false;
      dgvSummary.AllowUserToResizeRows = false;
      dgvSummary.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      dgvSummary.BackgroundColor = SystemColors.Control;
      dgvSummary.BorderStyle = BorderStyle.None;
      dgvSummary.CellBorderStyle = DataGridViewCellBorderStyle.None;
      dgvSummary.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dgvSummary.ColumnHeadersVisible = false;
      dgvSummary.Columns.AddRange( new DataGridViewColumn[]
      {
        colData,
        colQuantity
      } );
      dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle3.BackColor = SystemColors.Control;
      dataGridViewCellStyle3.Font = new Font( "Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0 );
      dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
      dataGridViewCellStyle3.SelectionBackColor = SystemColors.Control;
      dataGridViewCellStyle3.SelectionForeColor = SystemColors.ControlText;
      dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
      dgvSummary.DefaultCellStyle = dataGridViewCellStyle3;
      dgvSummary.Location = new Point( 829, 525 );
      dgvSummary.Name = "dgvSummary";
      dgvSummary.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
      dgvSummary.RowHeadersVisible = false;
      dgvSummary.RowTemplate.Height = 28;
      dgvSummary.Size = new Size( 325, 113 );
      dgvSummary.TabIndex = 328;
      // 
      // colData
      // 
      colData.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      colData.DataPropertyName = "Data";
      dataGridViewCellStyle4.Font = new Font( "Khmer OS System", 8.25F );
      colData.DefaultCellStyle = dataGridViewCellStyle4;
      colData.HeaderText = "data";
      colData.Name = "colData";
      // 
      // colQuantity
      // 
      colQuantity.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
      colQuantity.DataPropertyName = "Quantity";
      dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle5.Font = new Font( "Arial Narrow", 12F, FontStyle.Bold, GraphicsUnit.Point, 0 );
      colQuantity.DefaultCellStyle = dataGridViewCellStyle5;
      colQuantity.HeaderText = "Qty";
      colQuantity.MinimumWidth = 100;
      colQuantity.Name = "colQuantity";
      // 
      // BulkEDMIImportResultDialog
      // 
      AutoScaleDimensions = new SizeF( 6F, 19F );
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new Size( 1163, 702 );
      Location = new Point( 0, 0 );
      Margin = new Padding( 3, 6, 3, 6 );
      Name = "BulkEDMIImportResultDialog";
      Text = "ប្រតិបត្តិការទិន្នន័យ";
      Load += BulkTransformerDialog_Load;
      container.ResumeLayout( false );
      container.PerformLayout();
      ( (ISupportInitialize)dgv ).EndInit();
      flowLayoutPanel2.ResumeLayout( false );
      flowLayoutPanel2.PerformLayout();
      exPanel.ResumeLayout( false );
      flowLayoutPanel3.ResumeLayout( false );
      ( (ISupportInitialize)dgvSummary ).EndInit();
      ResumeLayout( false );
    }
  }
}

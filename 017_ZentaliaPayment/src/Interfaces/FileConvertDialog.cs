/*
 * A dialog that rewrites consumer codes in tab-separated bank payment text files and records each
 * conversion, or shows a stored conversion read-only when opened with GeneralProcess.Remove. In
 * Add mode the user picks a branch and then browses for files. Each file becomes a FileConvert in
 * _fileConverts, and its records become detail lines in _detailLinesViewModel, tied to that file
 * by its full path. Codes that fail the company prefix rule are blanked and then filled from
 * FileConvertAPI.ConvertConsumerCode. Save validates, has write build each file's converted text
 * and JSON detail, writes a new file beside the original, adds the record and can move the
 * original to a done folder.
 */
namespace Zentalia.Payment.Interfaces
{
    using Zentalia.Base;
    using Zentalia.Base.Helpers;
    using Zentalia.Base.Logics;
    using Zentalia.Company.Logics;
    using Zentalia.Component;
    using Zentalia.Component.Components;
    using Zentalia.Component.Helpers;
    using Zentalia.Domain.Enums;
    using Zentalia.Domain.Models;
    using Zentalia.Domain.OutfaceModels;
    using Zentalia.Payment.Logics;
    using Zentalia.Payment.Properties;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Newtonsoft.Json;
    public class FileConvertDialog : ExDialog, IDialog<FileConvert>
    {
        #region Properties
        public string DoneFolder { get; set; } = "";
        /// <summary>
        /// One record per loaded file, keyed by its full path in FileName until Save shortens it;
        /// removal, write and the RecordConverted counting all look records up by that path.
        /// </summary>
        private List<FileConvert> _fileConverts = new List<FileConvert>();
        /// <summary>
        /// Detail lines of every loaded file together; each line's FileConverTitle holds the full
        /// path of the FileConvert it came from.
        /// </summary>
        private List<FileConvertDetailLineViewModel> _detailLinesViewModel = new List<FileConvertDetailLineViewModel>();

        #endregion

        #region Constructor
        /// <summary>
        /// Runs Bind, Read and then InitEvent. In Remove mode the controls are disabled and Save
        /// only closes the dialog.
        /// </summary>
        public FileConvertDialog(FileConvert model, GeneralProcess flag)
        {
            InitializeComponent();
            Model = model;
            Flag = flag;
            this.SetEnabled(flag != GeneralProcess.Remove && flag != GeneralProcess.Remove);
            Text = flag.GetTextDialog(Resources.ConvertConsumerCode);
            Bind();
            Read();
            InitEvent();
        }
        #endregion

        #region Behaviors

        public GeneralProcess Flag
        {
            get; set;
        }

        public FileConvert Model
        {
            get;
            set;
        }

        /// <summary>
        /// Gives the branch combo a search source only when the company uses prefixed consumer
        /// codes; the search is scoped to the current company and keeps the user's branch grants
        /// (IgnoreUserGrantBranch is false). Without the setting the combo holds only the value
        /// Read puts in it.
        /// </summary>
        public void Bind()
        {
            bool usePrefixConsumerCodePaymentOffline = ShareAPI.Instance.Company.CompanySetting?.UsePrefixConsumerCodePaymentOffline ?? false;
            if (usePrefixConsumerCodePaymentOffline)
            {
                cboBranch.DataSourceFn = (p) => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList();
                cboBranch.SearchParamFn = () => new BranchSearch
                {
                    CompanyId = ShareAPI.Instance.Company.Id,
                    IgnoreUserGrantBranch = false
                };
            }
        }

        /// <summary>
        /// Sets up both grids and restores the move-file checkbox and done folder from the saved
        /// settings, which Save writes back after a successful run.
        /// </summary>
        public void InitEvent()
        {
            dgvFilePaths.AllowRowNumber = true;
            dgvFilePaths.ReadOnly = true;
            colRecordTotal.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.General], DataGridViewContentAlignment.MiddleRight,
                colRecordConverted);
            dgvFilePaths.ChangeCursor(Cursors.Hand, _colRemove);
            //For Grid Detail
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            dgv.ReadOnly = true;
            dgv.AllowRowNotFound = true;

            txtNote.RegisterPrimaryInput();
            _chkMoveDoneFile.Checked = Settings.Default.IMPORT_BANK_CHECKED_MOVE_FILE;
            _doneFolderDirectory = Settings.Default.IMPORT_BANK_MOVE_FILE_DIRECTORY;
            refreshDoneFolderDirectoryLabel();
            dgvFilePaths.CellContentClick += DgvFilePath_CellContentClick;

            _colConsumerNo.SortMode = DataGridViewColumnSortMode.Automatic;
            // Files can be taken off the list only while adding, so the recycle-bin column is
            // hidden otherwise.
            _colRemove.Visible = (Flag == GeneralProcess.Add);
            dgv.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
        }

        /// <summary>
        /// Returns true when Save must stop. The checks run in order, and the row and blank-code
        /// checks are skipped once an earlier one has failed. For example, three rows whose new
        /// code is still empty give a warning formatted with 3. The done-folder check runs
        /// regardless, so saving needs the move checkbox ticked and a folder chosen even when every
        /// other check passes.
        /// </summary>
        public bool InValid()
        {
            bool isInValid = false;
            if (!cboBranch.IsSelected(TabAlignment.Right))
            {
                isInValid = true;
            }
            if (!isInValid && dgv.RowCount <= 0)
            {
                MsgBox.ShowWarning(Resources.MsgHaveNotDataToConvert, Text);
                isInValid = true;
            }
            if (!isInValid)
            {
                // Rows with an empty new code are lines whose old code failed the prefix rule and
                // got no match back from ConvertConsumerCode.
                var invalidConvertItemCount = dgv.Rows.OfType<DataGridViewRow>()
                    .Where(x => string.IsNullOrEmpty(x.Cells[_colConsumerNo.Name].Value?.ToString())).Count();
                if (invalidConvertItemCount > 0)
                {
                    MsgBox.ShowWarning(string.Format(Resources.MsgHave_ConsumersCanNotFoundNewConsumerCode, invalidConvertItemCount), Text);
                    isInValid = true;
                }
            }
            if (string.IsNullOrEmpty(_doneFolderDirectory) || !_chkMoveDoneFile.Checked)
            {
                _lblDoneFolderDirectory.ShowValidation(string.Format(Domain.Resources.MsgPleaseSelectValue_, Resources.DoneFolderForUploadedFiles), TabAlignment.Top);
                isInValid = true;
            }
            return isInValid;
        }

        /// <summary>
        /// Returns true and warns when the detail grid has no rows other than the new-row
        /// placeholder.
        /// </summary>
        private bool inValidLine()
        {
            bool isInvalid = false;
            if (dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow).Count() < 1)
            {
                MsgBox.ShowWarning(Domain.Resources.MsgPleaseInputData, Text);
                return true;
            }

            return isInvalid;
        }

        public async void Read()
        {
            // The record's branch, or on Add the user's; only with the prefix setting can another
            // branch be chosen (Bind).
            if (Model.BranchId != 0)
            {
                var item = await this.RunAsync(() => BranchAPI.Instance.Find(Model.BranchId));
                cboBranch.SetValue(item);
            }
            else if (Flag == GeneralProcess.Add)
            {
                cboBranch.SetValue(ShareAPI.Instance.Branch);
            }
            // Remove mode shows the stored record: its DetailContent is the JSON that write
            // produced, deserialized back into detail lines.
            if (Flag == GeneralProcess.Remove)
            {
                _fileConverts.Add(Model);
                txtNote.Text = Model.Note;
                dgvFilePaths.DataSource = _fileConverts?.ToList();
                _detailLinesViewModel = await dgv.RunAsync(() => JsonConvert.DeserializeObject<List<FileConvertDetailLineViewModel>>(Model.DetailContent));
                dgv.DataSource = _detailLinesViewModel?.ToList();

            }
        }

        /// <summary>
        /// In Remove mode this only closes the dialog. Otherwise it returns early while any part of
        /// the dialog is still busy or when InValid reports a problem.
        /// </summary>
        public async void Save()
        {
            if (Flag == GeneralProcess.Remove)
            {
                Close();
                return;
            }
            if (Executing || dgv.Executing || btnSave.Executing || InValid())
            {
                return;
            }
            // Control values are read here, before the delegate, so the work inside uses only
            // these locals and does not read the controls.
            string note = txtNote.Text;
            int branchId = (int)cboBranch.SelectedValue;
            string branchCode = (cboBranch.SelectedObject?.ItemObject as Branch)?.Code ?? string.Empty;
            bool isMoveFile = _chkMoveDoneFile.Checked;
            bool isSuccess = await btnSave.RunAsync(() =>
            {
                // write has to run first: it fills ConvertedContent, DetailContent, Note and
                // BranchId, which the file writing and FileConvertAPI.Add below depend on.
                write(note, branchId);
                if (Flag == GeneralProcess.Add)
                {
                    foreach (var fileConvert in _fileConverts)
                    {
                        string filePath = fileConvert.FileName;
                        string fileName = Path.GetFileNameWithoutExtension(filePath);
                        string fileNameExt = Path.GetFileName(filePath);
                        string directory = Path.GetDirectoryName(filePath);
                        string ext = Path.GetExtension(filePath);
                        // For C:\in\pay.txt with branch code B01 this gives C:\in\B01_pay_NEW.txt,
                        // or B01_pay_NEW1.txt and so on when that name already exists.
                        fileConvert.NewFileName = getNewFileName(directory, fileName, ext, 0, branchCode);
                        File.WriteAllText(fileConvert.NewFileName, fileConvert.ConvertedContent);
                        // The full paths are reduced to bare file names before the record is
                        // added, so the stored record holds names only; the local filePath keeps
                        // the full path for the move.
                        fileConvert.FileName = Path.GetFileName(fileConvert.FileName);
                        fileConvert.NewFileName = Path.GetFileName(fileConvert.NewFileName);
                        FileConvertAPI.Instance.Add(fileConvert);
                        if (isMoveFile)
                        {
                            // With the default choice the done folder is worked out per file from
                            // that file's own directory.
                            var doneFileDirectory = getDoneFolderDirectory(directory);
                            BulkOperationAPI.Instance.MoveUploadedFile(filePath, doneFileDirectory);
                        }
                    }
                }
                return true;
            });

            // The save button stays disabled after the run whether or not it succeeded.
            btnSave.Enabled = false;
            if (isSuccess)
            {
                // Only a successful save stores the move choice and done folder for the next time
                // the dialog opens.
                Settings.Default.IMPORT_BANK_CHECKED_MOVE_FILE = _chkMoveDoneFile.Checked;
                Settings.Default.IMPORT_BANK_MOVE_FILE_DIRECTORY = _doneFolderDirectory;
                Settings.Default.Save();
                DialogResult = DialogResult.OK;
            }
        }


        /// <summary>
        /// Picks a free file name by recursion. The number starts at 0, which adds no suffix, and
        /// goes up by one each time the candidate exists: B01_pay_NEW.txt, then B01_pay_NEW1.txt,
        /// then B01_pay_NEW2.txt. The chosen name is created at once as an empty file, so the name
        /// is taken before Save writes the content into it. The first parameter is a directory, not
        /// a file path.
        /// </summary>
        private string getNewFileName(string filePath, string fileName, string ext, int lastValue, string branchCode)
        {
            var strLastValue = lastValue == 0 ? string.Empty : lastValue.ToString();
            var fullFileName = $"{branchCode}_{fileName}_NEW{strLastValue}{ext}";
            var realName = Path.Combine(filePath, fullFileName);
            if (System.IO.File.Exists(realName))
            {
                lastValue++;
                realName = getNewFileName(filePath, fileName, ext, lastValue, branchCode);
            }
            else
            {
                System.IO.File.Create(realName).Close();
            }
            return realName;
        }

        public void ViewChangeLog()
        {
        }

        #endregion

        #region Delegates and Events

        #region Button Click
        private void btnOK_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        /// <summary>
        /// Loads text files into the dialog. It runs only while adding and only once a branch is
        /// chosen, because the code conversion below uses that branch. A file already in the list
        /// is parsed again and then skipped. A file that fails to parse or has no records is
        /// reported in one warning and does not stop the other files.
        /// </summary>
        private async void BtnBrowse__Click(object sender, EventArgs e)
        {
            if (Flag != GeneralProcess.Add || !cboBranch.IsSelected(TabAlignment.Right))
            {
                return;
            }
            try
            {
                OpenFileDialog open = new OpenFileDialog();
                open.Multiselect = true;
                open.Filter = string.Join("|", new string[]
                {
                    "Text Files|*.txt;",
                });
                open.FilterIndex = 2;
                if (open.ShowDialog() == DialogResult.OK)
                {
                    List<FileConvertDetailLineViewModel> lineDetails = new List<FileConvertDetailLineViewModel>();
                    if (open.ValidateNames)
                    {
                        List<string> invalidFiles = new List<string>();
                        foreach (string fileName in open.FileNames)
                        {
                            var fileInfo = new FileInfo(fileName);
                            string directory = fileInfo.FullName;
                            try
                            {
                                var items = await BulkOperationExt.ReadTextAsync<BulkPaymentOfflineEntryModel>(directory, Conts.BulkPaymentOfflineHeader, new[] { '\t' }, true,
                                    new Dictionary<string, string> { { "ConsumerName", "." } });
                                FileConvert fileConvert = null;
                                // Duplicate detection compares full paths, so the same file chosen
                                // again adds no second record or lines.
                                if (!_fileConverts.Any(x => x.FileName == fileName))
                                {
                                    fileConvert = new FileConvert();
                                    fileConvert.FileName = fileName;
                                    fileConvert.FileContent = BulkOperationExt.ReadAllText(directory);
                                    _fileConverts.Add(fileConvert);
                                }
                                else
                                {
                                    continue;
                                }
                                if (items == null || !items.Any())
                                {
                                    // An empty file counts as invalid. Its record is taken back
                                    // out, and throwing sends it to the catch below, which lists it.
                                    _fileConverts.Remove(fileConvert);
                                    throw new Exception();
                                }
                                var setting = ShareAPI.Instance.Company.CompanySetting;
                                // The prefix rule keeps a code only if it is at least the
                                // configured length and starts with the prefix. With prefix AB and
                                // length 8, AB123456 is kept and 123456 becomes empty and is sent
                                // for conversion. When the setting is off, every code is kept.
                                bool usePrefix = setting?.UsePrefixConsumerCodePaymentOffline ?? false;
                                int lenght = setting?.ConsumerCodeLengthPaymentOffline ?? 0;
                                string prefix = setting?.PrefixConsumerCodePaymentOffline ?? "";

                                fileConvert.RecordTotal = items.Count();
                                lineDetails.AddRange(items.Select(x => new FileConvertDetailLineViewModel()
                                {
                                    Original = x,
                                    FileName = Path.GetFileName(directory),
                                    FileConverTitle = directory,
                                    ConnectionType = x.ConnectionType,
                                    Currency = x.Currency,
                                    Amount = x.Amount.ToString(ShareAPI.Instance.GetCurrencyByCode(x.Currency)?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.IN]),
                                    OldConsumerCode = x.ConsumerCode,
                                    ConsumerCode = usePrefix && (x.ConsumerCode.Length < lenght || !x.ConsumerCode.StartsWith(prefix)) ? string.Empty : x.ConsumerCode,
                                    ConsumerName = x.ConsumerName,
                                }).ToList());
                            }
                            catch { invalidFiles.Add(directory); }
                        }
                        if (invalidFiles.Any()) //Messeage Error Format file
                        {
                            string files = string.Join(Environment.NewLine, invalidFiles);
                            MsgBox.ShowWarning(Domain.ErrResx.InvalideDataFormatInList + " " + Environment.NewLine + " " + files, Text);
                        }
                    }
                    // Only the blanked lines from this browse are converted, and each old code is
                    // sent once even if several lines share it.
                    List<string> oldConsumerCodes = lineDetails.Where(x => string.IsNullOrEmpty(x.ConsumerCode)).Select(x => x.OldConsumerCode).Distinct().ToList();
                    if (oldConsumerCodes != null && oldConsumerCodes.Count() > 0)
                    {
                        var branchId = (int)(cboBranch.SelectedValue ?? 0);
                        await dgv.RunAsync(() =>
                        {
                            var newConsumerCodes = FileConvertAPI.Instance.ConvertConsumerCode(oldConsumerCodes, branchId);
                            if (newConsumerCodes != null)
                            {
                                // Each returned pair fills every line with that old code and adds
                                // one to its file's RecordConverted per line. An old code with no
                                // returned pair leaves its lines empty, and InValid then blocks
                                // saving.
                                foreach (var item in newConsumerCodes)
                                {
                                    var lines = lineDetails.Where(x => x.OldConsumerCode == item.OldConsumerCode);
                                    if (lines != null)
                                    {
                                        foreach (var line in lines)
                                        {
                                            line.ConsumerCode = item.NewConsumerCode;
                                            var fileConvert = _fileConverts?.FirstOrDefault(x => x.FileName == line.FileConverTitle);
                                            if (fileConvert != null)
                                            {
                                                fileConvert.RecordConverted += 1;
                                            }
                                        }
                                    }
                                }
                            }
                            return true;
                        });
                    }

                    // Lines are added to the shared list only after conversion, so the grid never
                    // shows half-converted lines from this browse.
                    _detailLinesViewModel.AddRange(lineDetails);
                }
                // Both grids are bound to fresh copies of the lists; the lists themselves are what
                // the rest of the dialog changes.
                dgv.DataSource = _detailLinesViewModel.ToList();
                dgvFilePaths.DataSource = _fileConverts.ToList();
            }
            catch (Exception ctt)
            {
                // On an unexpected error only the detail grid is cleared; _fileConverts and
                // _detailLinesViewModel keep what was loaded before.
                dgv.DataSource = null;
                MsgBox.ShowException(ctt);
            }
            // The branch stays locked while any file is loaded, since its codes were converted for
            // that branch.
            cboBranch.Enabled = _fileConverts?.Any() != true;
        }
        public void Write()
        { }


        /// <summary>
        /// Fills every loaded record from its own lines, matched by full path. The lines are stored
        /// as JSON in DetailContent, which Read turns back into the grid in Remove mode.
        /// </summary>
        private void write(string note, int branchId)
        {
            foreach (var fileConvert in _fileConverts)
            {
                var linesBaseOnFile = _detailLinesViewModel.Where(x => x.FileConverTitle == fileConvert.FileName)?.ToList();
                fileConvert.FileConvertType = FileConvertType.ConsumerCode;
                fileConvert.Note = note;
                fileConvert.BranchId = branchId;
                fileConvert.ConvertedContent = writeNewContent(linesBaseOnFile);
                fileConvert.DetailContent = JsonConvert.SerializeObject(linesBaseOnFile);
            }

        }

        /// <summary>
        /// Rebuilds one tab-separated line per record from the parsed original, in the column
        /// positions the empty tab groups keep. Only the consumer code is taken from the detail
        /// line; the amount is the raw original value, not the formatted one shown in the grid.
        /// Dates use dd-MM-yy and times HH:mm:ss. Lines are joined with Environment.NewLine and
        /// have no trailing break, so two lines give "L1" + newline + "L2", and an empty list gives
        /// an empty string.
        /// </summary>
        private string writeNewContent(List<FileConvertDetailLineViewModel> details)
        {
            string dateFormated = "dd-MM-yy";
            string timtFormated = "HH:mm:ss";
            string newContent = string.Empty;
            foreach (var item in details)
            {
                BulkPaymentOfflineEntryModel originItem = item.Original;
                var line = $"{originItem.RefNo}\t{originItem.User}\t{originItem.ConnectionType}"
                    + $"\t{originItem.Currency}\t\t\t{originItem.PayAmount}\t"
                    + $"{originItem.TranDate.ToString(dateFormated)}\t{originItem.TranTime.ToString(timtFormated)}\t\t\t{originItem.Amount}\t\t"
                    + $"{item.ConsumerCode}\t\t\t{originItem.ConsumerName}\t\t\t\t\t{originItem.PayDate.ToString(dateFormated)}";
                newContent += string.IsNullOrEmpty(newContent) ? "" : Environment.NewLine;
                newContent += line;
            }
            return newContent;
        }

        /// <summary>
        /// Opens the folder menu right under the label with its right edge lined up to the label's
        /// right edge: a 226-wide label and a 191-wide menu put the menu 35 pixels in from the
        /// label's left.
        /// </summary>
        private void _lblDoneFolderDirectory_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (btnSave.Executing)
            {
                return;
            }
            var menuLocation = _lblDoneFolderDirectory.PointToScreen(new Point(_lblDoneFolderDirectory.Width - chooseDoneFolderMenuStrip.Width, 0));
            var point = Point.Add(menuLocation, new Size(0, _lblDoneFolderDirectory.Height));
            chooseDoneFolderMenuStrip.Show(point);
        }

        /// <summary>
        /// For the default marker the label shows the menu item's text instead of the marker
        /// string. Any validation message on the label is cleared as well.
        /// </summary>
        private void refreshDoneFolderDirectoryLabel()
        {
            var folderText = _doneFolderDirectory == x_DoneFolder_Str
                ? btnDefaultDoneDirectory.Text
                : _doneFolderDirectory;
            _lblDoneFolderDirectory.HideValidation();
            _lblDoneFolderDirectory.Text = string.Format(Zentalia.Payment.Properties.Resources.DoneFolderForUploadedFiles_, folderText);
        }

        /// <summary>
        /// This is the handler the designer attaches to the label's LinkClicked. It is ignored
        /// while a save is running.
        /// </summary>
        private void _lblDoneFolderDirectory_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (btnSave.Executing)
            {
                return;
            }
            //show on bottom Right
            var menuLocation = _lblDoneFolderDirectory.PointToScreen(new Point(_lblDoneFolderDirectory.Width - chooseDoneFolderMenuStrip.Width, 0));
            var point = Point.Add(menuLocation, new Size(0, _lblDoneFolderDirectory.Height));
            chooseDoneFolderMenuStrip.Show(point);
        }

        /// <summary>
        /// Either a folder picked by the user or the marker below meaning the default folder; saved
        /// to the settings after a successful save.
        /// </summary>
        private string _doneFolderDirectory { get; set; } = "";
        /// <summary>
        /// A marker value compared by getDoneFolderDirectory and refreshDoneFolderDirectoryLabel;
        /// it is never used as a path itself.
        /// </summary>
        private string x_DoneFolder_Str => "rootdir_//x_//DONE";
        /// <summary>
        /// Picking a folder also ticks the move checkbox, since InValid needs both.
        /// </summary>
        private void btnChooseDoneDirectory_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                _doneFolderDirectory = folderBrowserDialog.SelectedPath;
                _chkMoveDoneFile.Checked = true;
                refreshDoneFolderDirectoryLabel();
            }
        }

        /// <summary>
        /// Choosing the default stores the marker and ticks the move checkbox.
        /// </summary>
        private void btnDefaultDoneDirectory_Click(object sender, EventArgs e)
        {
            _doneFolderDirectory = x_DoneFolder_Str;
            _chkMoveDoneFile.Checked = true;
            refreshDoneFolderDirectoryLabel();
        }

        /// <summary>
        /// For the marker it returns the file's directory with //DONE appended, for example C:\in
        /// gives C:\in//DONE. Otherwise it returns the chosen folder for every file.
        /// </summary>
        private string getDoneFolderDirectory(string fileBasePath)
        {
            if (_doneFolderDirectory == x_DoneFolder_Str)
            {
                return fileBasePath + "//DONE";
            }
            return _doneFolderDirectory;
        }

        /// <summary>
        /// Handles clicks on the recycle-bin cell while adding. Header clicks come in with row
        /// index -1 and are ignored. The file-path cell holds the full path, so the record and all
        /// of its detail lines are found and removed together, then both grids are rebound. The
        /// branch unlocks once no files are left.
        /// </summary>
        private void DgvFilePath_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Flag != GeneralProcess.Add
                || e.ColumnIndex != _colRemove.Index || e.RowIndex < 0)
            {
                return;
            }
            var row = dgvFilePaths.Rows[e.RowIndex];
            string filePath = row.Cells[colFilePath.Name].Value?.ToString() ?? string.Empty;
            var fileConvert = _fileConverts.FirstOrDefault(x => x.FileName == filePath);
            if (fileConvert != null)
            {
                _detailLinesViewModel.RemoveAll(x => x.FileConverTitle == fileConvert.FileName);
                _fileConverts.Remove(fileConvert);
                dgvFilePaths.DataSource = _fileConverts.ToList();
                dgv.DataSource = _detailLinesViewModel.ToList();
            }
            cboBranch.Enabled = _fileConverts?.Any() != true;
        }

        #endregion

        #region Designer

        /// <summary>
        /// components owns the folder context menu and is disposed in Dispose.
        /// </summary>
        private IContainer components;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ColorWithAlpha colorWithAlpha1;
        private ColorWithAlpha colorWithAlpha2;
        private ColorWithAlpha colorWithAlpha3;
        private ColorWithAlpha colorWithAlpha4;
        private ExLabel lblNote;
        private TextBox txtNote;
        private ExButtonLoading btnBrowse_;
        private ColorWithAlpha colorWithAlpha5;
        private ColorWithAlpha colorWithAlpha6;
        private ExDataGridView dgv;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnSave;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExDataGridView dgvFilePaths;
        private FlowLayoutPanel flowLayoutPanel4;
        private ExLinkLabel _lblDoneFolderDirectory;
        private ContextMenuStrip chooseDoneFolderMenuStrip;
        private ToolStripMenuItem btnDefaultDoneDirectory;
        private ToolStripMenuItem btnChooseDoneDirectory;
        private CheckBox _chkMoveDoneFile;
        private ExLabel exLabel1;
        private ExLabel exLabel2;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colFile;
        private DataGridViewTextBoxColumn colOldConsumerCode;
        private DataGridViewTextBoxColumn _colConsumerNo;
        private DataGridViewTextBoxColumn colConsumer;
        private DataGridViewTextBoxColumn colConnectionType;
        private DataGridViewTextBoxColumn colAmount;
        private DataGridViewTextBoxColumn colCurrency_;
        private DataGridViewTextBoxColumn colFilePath;
        private DataGridViewTextBoxColumn colRecordTotal;
        private DataGridViewTextBoxColumn colRecordConverted;
        private DataGridViewImageColumn _colRemove;
        private ExLabel lblBranch;
        private ExSearchCombo cboBranch;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Save is wired to btnOK_Click and the label link to
        /// _lblDoneFolderDirectory_LinkClicked_1. colFilePath binds FileConvert.FileName, the full
        /// path the remove handler reads, while colFile binds the short detail-line FileName.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            exPanel = new ExPanel();
            flowLayoutPanel2 = new FlowLayoutPanel();
            flowLayoutPanel3 = new FlowLayoutPanel();
            btnClose = new ExButtonLoading();
            btnSave = new ExButtonLoading();
            colorWithAlpha1 = new ColorWithAlpha();
            colorWithAlpha2 = new ColorWithAlpha();
            colorWithAlpha3 = new ColorWithAlpha();
            colorWithAlpha4 = new ColorWithAlpha();
            lblNote = new ExLabel();
            txtNote = new TextBox();
            btnBrowse_ = new ExButtonLoading();
            colorWithAlpha5 = new ColorWithAlpha();
            colorWithAlpha6 = new ColorWithAlpha();
            dgv = new ExDataGridView();
            colId = new DataGridViewTextBoxColumn();
            colFile = new DataGridViewTextBoxColumn();
            colOldConsumerCode = new DataGridViewTextBoxColumn();
            _colConsumerNo = new DataGridViewTextBoxColumn();
            colConsumer = new DataGridViewTextBoxColumn();
            colConnectionType = new DataGridViewTextBoxColumn();
            colAmount = new DataGridViewTextBoxColumn();
            colCurrency_ = new DataGridViewTextBoxColumn();
            dgvFilePaths = new ExDataGridView();
            colFilePath = new DataGridViewTextBoxColumn();
            colRecordTotal = new DataGridViewTextBoxColumn();
            colRecordConverted = new DataGridViewTextBoxColumn();
            _colRemove = new DataGridViewImageColumn();
            flowLayoutPanel4 = new FlowLayoutPanel();
            _lblDoneFolderDirectory = new ExLinkLabel();
            _chkMoveDoneFile = new CheckBox();
            chooseDoneFolderMenuStrip = new ContextMenuStrip(components);
            btnDefaultDoneDirectory = new ToolStripMenuItem();
            btnChooseDoneDirectory = new ToolStripMenuItem();
            exLabel1 = new ExLabel();
            exLabel2 = new ExLabel();
            lblBranch = new ExLabel();
            cboBranch = new ExSearchCombo();
            container.SuspendLayout();
            exPanel.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            ((ISupportInitialize)dgv).BeginInit();
            ((ISupportInitialize)dgvFilePaths).BeginInit();
            flowLayoutPanel4.SuspendLayout();
            chooseDoneFolderMenuStrip.SuspendLayout();
            SuspendLayout();
            // 
            // container
            // 
            container.BackColor = Color.WhiteSmoke;
            container.Controls.Add(lblBranch);
            container.Controls.Add(exLabel2);
            container.Controls.Add(dgv);
            container.Controls.Add(exLabel1);
            container.Controls.Add(flowLayoutPanel4);
            container.Controls.Add(dgvFilePaths);
            container.Controls.Add(btnBrowse_);
            container.Controls.Add(txtNote);
            container.Controls.Add(lblNote);
            container.Controls.Add(exPanel);
            container.Controls.Add(cboBranch);
            container.Size = new Size(920, 599);
            container.Text = "container";
            // 
            // exPanel
            // 
            exPanel.BackColor = Color.Transparent;
            exPanel.Controls.Add(flowLayoutPanel2);
            exPanel.Controls.Add(flowLayoutPanel3);
            exPanel.Dock = DockStyle.Bottom;
            exPanel.Location = new Point(1, 562);
            exPanel.Name = "exPanel";
            exPanel.Padding = new Padding(2);
            exPanel.Size = new Size(918, 36);
            exPanel.TabIndex = 4;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Dock = DockStyle.Fill;
            flowLayoutPanel2.Location = new Point(2, 2);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(598, 32);
            flowLayoutPanel2.TabIndex = 2;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(btnClose);
            flowLayoutPanel3.Controls.Add(btnSave);
            flowLayoutPanel3.Dock = DockStyle.Right;
            flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new Point(600, 2);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new Size(316, 32);
            flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DefaultImage = null;
            btnClose.Executing = false;
            btnClose.Location = new Point(239, 3);
            btnClose.Margin = new Padding(2, 3, 2, 2);
            btnClose.Name = "btnClose";
            btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnClose.ShortcutText = "Q";
            btnClose.Size = new Size(75, 27);
            btnClose.TabIndex = 1;
            btnClose.Text = "បិទ";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.DefaultImage = null;
            btnSave.Executing = false;
            btnSave.Location = new Point(135, 3);
            btnSave.Margin = new Padding(2);
            btnSave.Name = "btnSave";
            btnSave.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnSave.ShortcutText = "S";
            btnSave.Size = new Size(100, 27);
            btnSave.TabIndex = 0;
            btnSave.Text = "រក្សាទុក";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new EventHandler(btnOK_Click);
            // 
            // colorWithAlpha1
            // 
            colorWithAlpha1.Alpha = 255;
            colorWithAlpha1.Color = Color.White;
            colorWithAlpha1.Parent = null;
            // 
            // colorWithAlpha2
            // 
            colorWithAlpha2.Alpha = 255;
            colorWithAlpha2.Color = Color.White;
            colorWithAlpha2.Parent = null;
            // 
            // colorWithAlpha3
            // 
            colorWithAlpha3.Alpha = 255;
            colorWithAlpha3.Color = SystemColors.ControlLightLight;
            colorWithAlpha3.Parent = null;
            // 
            // colorWithAlpha4
            // 
            colorWithAlpha4.Alpha = 255;
            colorWithAlpha4.Color = Color.WhiteSmoke;
            colorWithAlpha4.Parent = null;
            // 
            // lblNote
            // 
            lblNote.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblNote.AutoSize = true;
            lblNote.Location = new Point(540, 30);
            lblNote.Margin = new Padding(2);
            lblNote.Name = "lblNote";
            lblNote.Required = false;
            lblNote.Size = new Size(86, 19);
            lblNote.TabIndex = 27;
            lblNote.Text = "ចំណាំ / សម្គាល់";
            // 
            // txtNote
            // 
            txtNote.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtNote.Location = new Point(694, 27);
            txtNote.Margin = new Padding(2);
            txtNote.MaxLength = 1000;
            txtNote.Multiline = true;
            txtNote.Name = "txtNote";
            txtNote.Size = new Size(200, 58);
            txtNote.TabIndex = 1;
            // 
            // btnBrowse_
            // 
            btnBrowse_.BackgroundImage = Resources.img_more;
            btnBrowse_.BackgroundImageLayout = ImageLayout.Center;
            btnBrowse_.DefaultImage = null;
            btnBrowse_.Executing = false;
            btnBrowse_.Location = new Point(106, 89);
            btnBrowse_.Margin = new Padding(0, 3, 3, 3);
            btnBrowse_.Name = "btnBrowse_";
            btnBrowse_.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnBrowse_.ShortcutText = null;
            btnBrowse_.Size = new Size(28, 27);
            btnBrowse_.TabIndex = 6;
            btnBrowse_.UseVisualStyleBackColor = true;
            btnBrowse_.Click += new EventHandler(BtnBrowse__Click);
            // 
            // colorWithAlpha5
            // 
            colorWithAlpha5.Alpha = 255;
            colorWithAlpha5.Color = Color.White;
            colorWithAlpha5.Parent = null;
            // 
            // colorWithAlpha6
            // 
            colorWithAlpha6.Alpha = 255;
            colorWithAlpha6.Color = Color.White;
            colorWithAlpha6.Parent = null;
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
            dgv.BackgroundColor = Color.White;
            dgv.BorderStyle = BorderStyle.Fixed3D;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(new DataGridViewColumn[] { colId, colFile, colOldConsumerCode, _colConsumerNo, colConsumer, colConnectionType, colAmount, colCurrency_ });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgv.DefaultCellStyle = dataGridViewCellStyle2;
            dgv.EnableHeadersVisualStyles = false;
            dgv.Executing = false;
            dgv.GridColor = Color.White;
            dgv.Location = new Point(139, 213);
            dgv.Margin = new Padding(2);
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.Paging = null;
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.RowTemplate.Height = 28;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new Size(755, 317);
            dgv.TabIndex = 3;
            // 
            // colId
            // 
            colId.DataPropertyName = "Id";
            colId.HeaderText = "Id";
            colId.Name = "colId";
            colId.ReadOnly = true;
            colId.Visible = false;
            // 
            // colFile
            // 
            colFile.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colFile.DataPropertyName = "FileName";
            colFile.FillWeight = 40F;
            colFile.HeaderText = "ឯកសារ";
            colFile.Name = "colFile";
            colFile.ReadOnly = true;
            // 
            // colOldConsumerCode
            // 
            colOldConsumerCode.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colOldConsumerCode.DataPropertyName = "OldConsumerCode";
            colOldConsumerCode.HeaderText = "លេខគណនីប្រើប្រាស់ (ID) ចាស់";
            colOldConsumerCode.MinimumWidth = 170;
            colOldConsumerCode.Name = "colOldConsumerCode";
            colOldConsumerCode.ReadOnly = true;
            colOldConsumerCode.SortMode = DataGridViewColumnSortMode.NotSortable;
            colOldConsumerCode.Width = 170;
            // 
            // _colConsumerNo
            // 
            _colConsumerNo.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            _colConsumerNo.DataPropertyName = "ConsumerCode";
            _colConsumerNo.HeaderText = "លេខគណនី (ID)";
            _colConsumerNo.MinimumWidth = 100;
            _colConsumerNo.Name = "_colConsumerNo";
            _colConsumerNo.ReadOnly = true;
            _colConsumerNo.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colConsumer
            // 
            colConsumer.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colConsumer.DataPropertyName = "ConsumerName";
            colConsumer.FillWeight = 60F;
            colConsumer.HeaderText = "ឈ្មោះគណនី(ID)";
            colConsumer.MinimumWidth = 150;
            colConsumer.Name = "colConsumer";
            colConsumer.ReadOnly = true;
            // 
            // colConnectionType
            // 
            colConnectionType.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            colConnectionType.DataPropertyName = "ConnectionType";
            colConnectionType.HeaderText = "ប្រភេទភ្ជាប់ចរន្ត";
            colConnectionType.Name = "colConnectionType";
            colConnectionType.ReadOnly = true;
            colConnectionType.Width = 106;
            // 
            // colAmount
            // 
            colAmount.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            colAmount.DefaultCellStyle = dataGridViewCellStyle3;
            colAmount.HeaderText = "ចំនួនទឹកប្រាក់";
            colAmount.Name = "colAmount";
            colAmount.ReadOnly = true;
            colAmount.Width = 98;
            // 
            // colCurrency_
            // 
            colCurrency_.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colCurrency_.DataPropertyName = "Currency";
            colCurrency_.HeaderText = "";
            colCurrency_.MinimumWidth = 25;
            colCurrency_.Name = "colCurrency_";
            colCurrency_.ReadOnly = true;
            colCurrency_.SortMode = DataGridViewColumnSortMode.NotSortable;
            colCurrency_.Width = 25;
            // 
            // dgvFilePaths
            // 
            dgvFilePaths.AllowEnterToNextCell = false;
            dgvFilePaths.AllowRowNotFound = true;
            dgvFilePaths.AllowRowNumber = false;
            dgvFilePaths.AllowUserToAddRows = false;
            dgvFilePaths.AllowUserToDeleteRows = false;
            dgvFilePaths.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = Color.WhiteSmoke;
            dgvFilePaths.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            dgvFilePaths.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            dgvFilePaths.BackgroundColor = Color.White;
            dgvFilePaths.BorderStyle = BorderStyle.Fixed3D;
            dgvFilePaths.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvFilePaths.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvFilePaths.Columns.AddRange(new DataGridViewColumn[] { colFilePath, colRecordTotal, colRecordConverted, _colRemove });
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = SystemColors.Window;
            dataGridViewCellStyle5.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle5.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle5.SelectionForeColor = Color.Black;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            dgvFilePaths.DefaultCellStyle = dataGridViewCellStyle5;
            dgvFilePaths.EditMode = DataGridViewEditMode.EditOnEnter;
            dgvFilePaths.EnableHeadersVisualStyles = false;
            dgvFilePaths.Executing = false;
            dgvFilePaths.Location = new Point(139, 89);
            dgvFilePaths.Margin = new Padding(2);
            dgvFilePaths.MultiSelect = false;
            dgvFilePaths.Name = "dgvFilePaths";
            dgvFilePaths.Paging = null;
            dgvFilePaths.ReadOnly = true;
            dgvFilePaths.RowHeadersVisible = false;
            dgvFilePaths.RowTemplate.Height = 28;
            dgvFilePaths.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvFilePaths.Size = new Size(755, 120);
            dgvFilePaths.TabIndex = 2;
            // 
            // colFilePath
            // 
            colFilePath.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colFilePath.DataPropertyName = "FileName";
            colFilePath.HeaderText = "ទីតាំងឯកសារ";
            colFilePath.MinimumWidth = 350;
            colFilePath.Name = "colFilePath";
            colFilePath.ReadOnly = true;
            colFilePath.Resizable = DataGridViewTriState.True;
            // 
            // colRecordTotal
            // 
            colRecordTotal.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colRecordTotal.DataPropertyName = "RecordTotal";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colRecordTotal.DefaultCellStyle = dataGridViewCellStyle6;
            colRecordTotal.FillWeight = 70F;
            colRecordTotal.HeaderText = "RecordTotal";
            colRecordTotal.MinimumWidth = 100;
            colRecordTotal.Name = "colRecordTotal";
            colRecordTotal.ReadOnly = true;
            colRecordTotal.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colRecordConverted
            // 
            colRecordConverted.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colRecordConverted.DataPropertyName = "RecordConverted";
            colRecordConverted.HeaderText = "RecordConverted";
            colRecordConverted.MinimumWidth = 100;
            colRecordConverted.Name = "colRecordConverted";
            colRecordConverted.ReadOnly = true;
            colRecordConverted.SortMode = DataGridViewColumnSortMode.NotSortable;
            colRecordConverted.Width = 101;
            // 
            // _colRemove
            // 
            _colRemove.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            _colRemove.HeaderText = "";
            _colRemove.Image = Resources.img_recycle_bin;
            _colRemove.Name = "_colRemove";
            _colRemove.ReadOnly = true;
            _colRemove.Resizable = DataGridViewTriState.True;
            _colRemove.SortMode = DataGridViewColumnSortMode.Automatic;
            _colRemove.Width = 19;
            // 
            // flowLayoutPanel4
            // 
            flowLayoutPanel4.Controls.Add(_lblDoneFolderDirectory);
            flowLayoutPanel4.Controls.Add(_chkMoveDoneFile);
            flowLayoutPanel4.Dock = DockStyle.Bottom;
            flowLayoutPanel4.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel4.Location = new Point(1, 535);
            flowLayoutPanel4.Name = "flowLayoutPanel4";
            flowLayoutPanel4.Padding = new Padding(0, 0, 8, 0);
            flowLayoutPanel4.Size = new Size(918, 27);
            flowLayoutPanel4.TabIndex = 5;
            // 
            // _lblDoneFolderDirectory
            // 
            _lblDoneFolderDirectory.AutoSize = true;
            _lblDoneFolderDirectory.LinkBehavior = LinkBehavior.HoverUnderline;
            _lblDoneFolderDirectory.Location = new Point(684, 4);
            _lblDoneFolderDirectory.Margin = new Padding(3, 4, 0, 0);
            _lblDoneFolderDirectory.Name = "_lblDoneFolderDirectory";
            _lblDoneFolderDirectory.RightSpace = 10;
            _lblDoneFolderDirectory.ShortcutText = "*";
            _lblDoneFolderDirectory.ShowShortcutText = true;
            _lblDoneFolderDirectory.Size = new Size(226, 19);
            _lblDoneFolderDirectory.TabIndex = 0;
            _lblDoneFolderDirectory.TabStop = true;
            _lblDoneFolderDirectory.Text = "ទីតាំងរក្សាទុកឯកសារដែលបានបញ្ជូនហើយ៖ -";
            _lblDoneFolderDirectory.LinkClicked += new LinkLabelLinkClickedEventHandler(_lblDoneFolderDirectory_LinkClicked_1);
            // 
            // _chkMoveDoneFile
            // 
            _chkMoveDoneFile.AutoSize = true;
            _chkMoveDoneFile.Location = new Point(663, 6);
            _chkMoveDoneFile.Margin = new Padding(0, 6, 3, 0);
            _chkMoveDoneFile.Name = "_chkMoveDoneFile";
            _chkMoveDoneFile.Size = new Size(15, 14);
            _chkMoveDoneFile.TabIndex = 53;
            _chkMoveDoneFile.UseVisualStyleBackColor = true;
            // 
            // chooseDoneFolderMenuStrip
            // 
            chooseDoneFolderMenuStrip.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chooseDoneFolderMenuStrip.Items.AddRange(new ToolStripItem[] { btnDefaultDoneDirectory, btnChooseDoneDirectory });
            chooseDoneFolderMenuStrip.Name = "chooseDoneFolderMenuStrip";
            chooseDoneFolderMenuStrip.Size = new Size(191, 52);
            // 
            // btnDefaultDoneDirectory
            // 
            btnDefaultDoneDirectory.Name = "btnDefaultDoneDirectory";
            btnDefaultDoneDirectory.Size = new Size(190, 24);
            btnDefaultDoneDirectory.Text = "DEFAULT (xyz/DONE)";
            btnDefaultDoneDirectory.Click += new EventHandler(btnDefaultDoneDirectory_Click);
            // 
            // btnChooseDoneDirectory
            // 
            btnChooseDoneDirectory.Name = "btnChooseDoneDirectory";
            btnChooseDoneDirectory.Size = new Size(190, 24);
            btnChooseDoneDirectory.Text = "ជ្រើសរើស";
            btnChooseDoneDirectory.Click += new EventHandler(btnChooseDoneDirectory_Click);
            // 
            // exLabel1
            // 
            exLabel1.AutoSize = true;
            exLabel1.Location = new Point(17, 93);
            exLabel1.Margin = new Padding(2);
            exLabel1.Name = "exLabel1";
            exLabel1.Required = true;
            exLabel1.Size = new Size(49, 19);
            exLabel1.TabIndex = 138;
            exLabel1.Text = "ឯកសារ";
            // 
            // exLabel2
            // 
            exLabel2.AutoSize = true;
            exLabel2.Location = new Point(17, 216);
            exLabel2.Margin = new Padding(2);
            exLabel2.Name = "exLabel2";
            exLabel2.Required = false;
            exLabel2.Size = new Size(76, 19);
            exLabel2.TabIndex = 140;
            exLabel2.Text = "ទិន្នន័យលម្អិត";
            // 
            // lblBranch
            // 
            lblBranch.AutoSize = true;
            lblBranch.Location = new Point(17, 30);
            lblBranch.Margin = new Padding(2);
            lblBranch.Name = "lblBranch";
            lblBranch.Required = true;
            lblBranch.Size = new Size(41, 19);
            lblBranch.TabIndex = 142;
            lblBranch.Text = "សាខា";
            // 
            // cboBranch
            // 
            cboBranch.BackColor = Color.White;
            cboBranch.Choose = "";
            cboBranch.CustomSearchForm = null;
            cboBranch.DataSourceFn = null;
            cboBranch.DropDownStyle = ComboBoxStyle.DropDownList;
            cboBranch.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboBranch.IsGirdViewColumn = false;
            cboBranch.LoadAll = true;
            cboBranch.Location = new Point(139, 27);
            cboBranch.Margin = new Padding(2);
            cboBranch.Name = "cboBranch";
            cboBranch.SearchParamFn = null;
            cboBranch.SelectedItems = null;
            cboBranch.SelectedObject = null;
            cboBranch.ShowAll = false;
            cboBranch.Size = new Size(200, 27);
            cboBranch.TabIndex = 0;
            cboBranch.TextAll = "";
            // 
            // FileConvertDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(920, 620);
            Location = new Point(0, 0);
            Name = "FileConvertDialog";
            Text = "បំលែងលេខគណនី";
            Controls.SetChildIndex(container, 0);
            container.ResumeLayout(false);
            container.PerformLayout();
            exPanel.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            ((ISupportInitialize)dgv).EndInit();
            ((ISupportInitialize)dgvFilePaths).EndInit();
            flowLayoutPanel4.ResumeLayout(false);
            flowLayoutPanel4.PerformLayout();
            chooseDoneFolderMenuStrip.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}

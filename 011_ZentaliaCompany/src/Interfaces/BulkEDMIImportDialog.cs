/*
 * Runs a dialog that imports meter reading records from comma-separated text files and uploads
 * each file as one bulk operation. Browsing reads each file into _edmiModelsByFiles keyed by full
 * path, checks each file's checksum against earlier uploads, asks ReadingAPI about every meter
 * code, and joins both into _bulkEDMIListModelsByFiles for the grids. The detail grid, the
 * per-file fail counts and the summary grid all read that joined data and share one failure test:
 * Id is 0 or Note is non-empty. Save then uploads the listed files one by one on a background task
 * and may move each uploaded file to a done folder.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Company.Logics;
using Zentalia.Company.Properties;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Company.Interfaces
{
    public partial class BulkEDMIImportDialog : ExDialog, ILongDialog<BulkOperation>
    {
        /// <summary>
        /// Set by refreshFilePathsGridView when any listed file's checksum is already known to the
        /// server; InValid then asks the user before saving.
        /// </summary>
        private bool _isExist = false;
        /// <summary>
        /// Parsed records per file, keyed by the full path that colFilePath shows; Save looks rows
        /// up by that same string, so the key must stay the exact path.
        /// </summary>
        private Dictionary<string, List<BulkImportEDMIModel>> _edmiModelsByFiles { get; set; } = new Dictionary<string, List<BulkImportEDMIModel>>();
        /// <summary>
        /// Inquiry results kept across browses; inquiryDataForFiles drops the entries for
        /// re-queried meter codes before adding fresh ones, so each code has current results.
        /// </summary>
        private List<ReadingInquiryResultModel> _readingInquiryResultModels { get; set; } = new List<ReadingInquiryResultModel>();
        /// <summary>
        /// Holds either the x_DoneFolder_Str marker, a folder chosen by the user, or the empty
        /// string, which InValid rejects while moving is checked.
        /// </summary>
        private string _doneFolderDirectory { get; set; } = "";
        /// <summary>
        /// Last filter picked in the summary grid; reused to rebuild the detail grid after a file
        /// is excluded.
        /// </summary>
        private Zentalia.Component.Helpers.Conts.BulkProcessStatus _lastStatus = Zentalia.Component.Helpers.Conts.BulkProcessStatus.All;

        /// <summary>
        /// Order matters: Bind loads the saved done folder before InitEvent draws the done folder
        /// label from it.
        /// </summary>
        public BulkEDMIImportDialog(BulkOperation model, GeneralProcess flag)
        {
            InitializeComponent();
            this.Model = model;
            this.Flag = flag;
            this.Text = flag.GetTextDialog("EDMI Import");
            this.Bind();
            this.Read();
            this.InitEvent();
        }
        #region Properties
        public GeneralProcess Flag { get; set; }
        public BulkOperation Model { get; set; }
        /// <summary>
        /// Display models joined from records and inquiry results, keyed like _edmiModelsByFiles;
        /// rebuilt in full by inquiryDataForFiles and read by every grid fill and summary.
        /// </summary>
        private Dictionary<string, List<BulkEDMIListModel>> _bulkEDMIListModelsByFiles { get; set; } = new Dictionary<string, List<BulkEDMIListModel>>();
        /// <summary>
        /// Serializes a file's records into the content that Write attaches to the operation.
        /// </summary>
        Zentalia.Base.Helpers.JsonNetSerializer serializer = new Zentalia.Base.Helpers.JsonNetSerializer();

        #endregion
        #region Initial

        /// <summary>
        /// Setting the NullValue makes status cells that hold no value draw as Pending, and the two
        /// settings restore the move choice and folder from the last save.
        /// </summary>
        public async void Bind()
        {
            this._colProcessStatus.ImageList = Conts.BulkOperationImageList;
            this._colProcessStatus.DefaultCellStyle.NullValue = Zentalia.Domain.Enums.BulkOperationStatus.Pending;
            _chkMoveDoneFile.Checked = Settings.Default.IMPORT_EDMI_CHECKED_MOVE_FILE;
            _doneFolderDirectory = Settings.Default.IMPORT_EDMI_MOVE_FILE_DIRECTORY;
        }
        /// <summary>
        /// The Sorted handler repaints failed rows after a sort; the summary click handler filters
        /// the detail grid; the file grid handler shows errors and excludes files.
        /// </summary>
        public void InitEvent()
        {
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            dgv.ReadOnly = true;
            dgv.AllowRowNotFound = true;
            dgv.AllowRowNumber = true;
            dgvFilePaths.AllowRowNumber = true;
            dgvFilePaths.AllowRowNotFound = true;
            ControlExt.RegisterPrimaryInput(txtNote);
            this.dgv.Sorted += this.dgv_Sorted;
            this.dgvSummary.CellContentClick += this.dgvSummary_CellContentClick;
            dgv.ChangeCursor(Cursors.Hand, this._colAction);
            dgvFilePaths.ChangeCursor(Cursors.Hand, this._colProcessStatus, this.colFilePath, this._colRemove);
            dgvFilePaths.FormatWith("", DataGridViewContentAlignment.MiddleRight, colFailRecord);
            this.dgvFilePaths.CellContentClick += this.dgvFilePaths_CellContentClick;
            applyResources();
            refreshDoneFolderDirectoryLabel();
        }

        private void applyResources()
        {
            btnDefaultDoneDirectory.Text = "DEFAULT (xyz/DONE)";
            btnChooseDoneDirectory.Text = Domain.Resources.Choose;
        }

        /// <summary>
        /// Marker value stored in _doneFolderDirectory to mean "a done folder beside each file"; it
        /// is only compared by equality, never used as a path.
        /// </summary>
        private string x_DoneFolder_Str
        {
            get
            {
                return "rootdir_//x_//DONE";
            }
        }

        /// <summary>
        /// Ignored while saving; the menu opens just under the label with its right edge lined up
        /// with the label's right edge.
        /// </summary>
        private void _lblDoneFolderDirectory_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (btnSave.Executing) return;
            var menuLocation = Point.Add(_lblDoneFolderDirectory.PointToScreen(new Point(_lblDoneFolderDirectory.Width - chooseDoneFolderMenuStrip.Width, 0)),
                new Size(0, _lblDoneFolderDirectory.Height));
            chooseDoneFolderMenuStrip.Show(menuLocation);
        }

        /// <summary>
        /// With the marker set, each file gets its own folder, e.g. base path C:\in gives
        /// C:\in//DONE; with a chosen folder every file goes to that one place.
        /// </summary>
        private string getDoneFolderDirectory(string fileBasePath)
        {
            if (_doneFolderDirectory == x_DoneFolder_Str)
            {
                return $"{fileBasePath}//DONE";
            }
            return _doneFolderDirectory;
        }

        /// <summary>
        /// Clears any validation bubble that InValid put on the label, then shows the default menu
        /// text for the marker or the chosen path.
        /// </summary>
        private void refreshDoneFolderDirectoryLabel()
        {
            var isDefalt = _doneFolderDirectory == x_DoneFolder_Str;
            var isDefalt_text = isDefalt ? btnDefaultDoneDirectory.Text : _doneFolderDirectory;
            Validator.HideValidation(_lblDoneFolderDirectory);
            _lblDoneFolderDirectory.Text = string.Format(Properties.Resources.DoneFolderForUploadedFiles_, isDefalt_text);
        }
        /// <summary>
        /// Picking any folder option also turns moving on, so the choice takes effect at the next
        /// save.
        /// </summary>
        private void btnDefaultDoneDirectory_Click(object sender, EventArgs e)
        {
            _doneFolderDirectory = x_DoneFolder_Str;
            _chkMoveDoneFile.Checked = true;
            refreshDoneFolderDirectoryLabel();
        }

        /// <summary>
        /// Cancelling the folder browser keeps the previous folder and the checkbox state.
        /// </summary>
        private void btnChooseDoneDirectory_Click(object sender, EventArgs e)
        {
            var folderBrowser = new FolderBrowserDialog();

            // Show the FolderBrowserDialog.
            DialogResult result = folderBrowser.ShowDialog();
            if (result == DialogResult.OK)
            {
                _doneFolderDirectory = folderBrowser.SelectedPath;
                _chkMoveDoneFile.Checked = true;
                refreshDoneFolderDirectoryLabel();
            }
        }

        /// <summary>
        /// Header clicks give RowIndex -1 and are ignored.
        /// </summary>
        private async void dgvFilePaths_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                var row = dgvFilePaths.Rows[e.RowIndex];
                if (e.ColumnIndex == _colProcessStatus.Index)
                {
                    // Only rows that Save marked Fail show their error text; ChangeStatus stores
                    // that text in the hidden colErrorText cell.
                    if ((Zentalia.Domain.Enums.BulkOperationStatus)row.Cells[_colProcessStatus.Name].Value == Zentalia.Domain.Enums.BulkOperationStatus.Fail)
                    {
                        var errorText = row.Cells[colErrorText.Name].Value.ToString();
                        if (!string.IsNullOrEmpty(errorText))
                        {
                            MsgBox.ShowError(errorText, Text);
                        }
                    }
                }
                else if (e.ColumnIndex == colFilePath.Index)
                {

                }
                else if (e.ColumnIndex == _colRemove.Index)
                {
                    // Excluding a file is blocked while any grid or save work runs, so the
                    // dictionaries are not changed under a running task.
                    if (dgv.Executing || btnSave.Executing || dgvFilePaths.Executing) return;
                    if (MsgBox.ShowQuestion(Properties.Resources.AreYouSureYouWantToExcludeThisFile, Text, false) == DialogResult.Yes)
                    {
                        var filePath = row.Cells[colFilePath.Name].Value.ToString();
                        _edmiModelsByFiles.Remove(filePath);
                        // Passing an empty list skips the server query and only rebuilds the
                        // joined data from cached results, then refilters with the last summary
                        // choice and recounts.
                        await refreshFilePathsGridView();
                        await inquiryDataForFiles(new List<BulkImportEDMIModel>());
                        await filterInquiryIntoGridView(_lastStatus != Conts.BulkProcessStatus.Success, _lastStatus == Conts.BulkProcessStatus.All, true);
                        summaryRecordForAllFiles();
                    }
                }
            }
        }

        /// <summary>
        /// Re-applies the red colouring to the new row order without recounting the summary.
        /// </summary>
        private async void dgv_Sorted(object sender, EventArgs e)
        {
            await paintRow(false);
        }

        /// <summary>
        /// Returns true to block saving: when an already uploaded file is listed and the user does
        /// not answer Yes, or when moving is on with files listed but no done folder set. Both
        /// checks run, so the question may be followed by the validation bubble.
        /// </summary>
        public bool InValid()
        {
            var result = false;
            if (_isExist)
            {
                if (MsgBox.ShowQuestion(Domain.Resources.MsgFileAlreadyUploaded) != DialogResult.Yes)
                {
                    result = true;
                }
            }

            if (string.IsNullOrEmpty(_doneFolderDirectory) && _edmiModelsByFiles.Any() && _chkMoveDoneFile.Checked)
            {
                Validator.ShowValidation(_lblDoneFolderDirectory, string.Format(Domain.Resources.MsgPleaseSelectValue_, Properties.Resources.DoneFolderForUploadedFiles), System.Windows.Forms.TabAlignment.Top);
                result = true;
            }
            return result;
        }
        private bool inValidLine()
        {
            return false;
        }

        public void Read() { }

        public void Write() { }
        /// <summary>
        /// Fills the shared Model for one file, e.g. key C:\in\a.txt gives Title a.txt and Format
        /// .txt; since Model is overwritten for each file, it must be called right before that
        /// file's Add.
        /// </summary>
        public void Write(KeyValuePair<string, List<BulkImportEDMIModel>> data)
        {
            Model.BranchId = Zentalia.Base.Logics.ShareAPI.Instance.Branch.Id;
            Model.UserId = Zentalia.Base.Logics.ShareAPI.Instance.User.Id;
            Model.RequestBy = ShareAPI.Instance.User.FullName;
            Model.RequestDate = DateTime.Now;
            Model.Title = Path.GetFileName(data.Key);
            Model.Note = txtNote.Text;
            Model.Status = Zentalia.Domain.Enums.BulkOperationStatus.Pending;
            Model.BulkOperatoinTypeId = 6;
            var format = Path.GetExtension(data.Key);
            // The whole record list of the file becomes one serialized content entry, and
            // RecordTotal is its record count.
            var content = new BulkOperationContent { Content = serializer.Serialize(data.Value), Format = format };
            Model.RecordTotal = data.Value.Count;
            Model.Contents = new List<BulkOperationContent>();
            Model.Contents.Add(content);
            Model.CheckSum = BulkOperationAPI.Instance.CalculateCheckSum(data.Key);
        }

        /// <summary>
        /// Uploads every listed file in turn on a background task; one file's failure marks only
        /// its row and the loop goes on.
        /// </summary>
        public async void Save()
        {
            if (Flag == GeneralProcess.Remove)
            {
                Close();
                return;
            }

            // Stops a second save, or a save during a browse, while a task is still running.
            if (Executing || dgv.Executing || btnSave.Executing || !btnSave.Enabled || btnBrowse_.Executing) return;
            if (InValid()) return;


            // Shows the status column so each row's progress is visible during the upload.
            _colProcessStatus.Visible = true;
            var movingFile = false;
            var isSuccess = await btnSave.RunAsync<bool>(() =>
            {
                var result = true;
                if (Flag == GeneralProcess.Add)
                {
                    // Only the Add flag uploads; for other flags the task returns true without
                    // work.
                    foreach (DataGridViewRow row in dgvFilePaths.Rows.OfType<DataGridViewRow>())
                    {
                        try
                        {
                            // Uses the shown path text as the dictionary key; a row with no
                            // matching key fails with its own error.
                            var key = row.Cells[colFilePath.Name].FormattedValue?.ToString() ?? "";
                            if (!_edmiModelsByFiles.ContainsKey(key))
                            {
                                throw new Exception("Can not find keys");
                            }
                            // Statuses step Executing, Uploading, then Success, each pushed to the
                            // UI thread by ChangeStatus.
                            ChangeStatus(row, Domain.Enums.BulkOperationStatus.Executing);
                            var data = _edmiModelsByFiles.FirstOrDefault(x => x.Key == key);
                            Write(data);
                            ChangeStatus(row, Domain.Enums.BulkOperationStatus.Uploading);
                            var updatedModel = BulkOperationAPI.Instance.Add(Model);
                            ChangeStatus(row, Domain.Enums.BulkOperationStatus.Success);
                            // The move runs only after the server returned a model; the file is
                            // renamed in the done folder when a file with the same name is already
                            // there.
                            if (updatedModel != null && _chkMoveDoneFile.Checked)
                            {
                                movingFile = true;

                                var filePath = row.Cells[colFilePath.Name].Value.ToString();
                                var fileBasePath = Path.GetDirectoryName(filePath);
                                var sourceFilename = updatedModel.Title;
                                var donePath = getDoneFolderDirectory(fileBasePath);
                                if (!Directory.Exists(donePath))
                                {
                                    Directory.CreateDirectory(donePath);
                                }
                                var newDestinationPath = MediaAPI.RenameDuplicateFileName(donePath, sourceFilename);
                                File.Move(filePath, newDestinationPath);
                            }

                            // Reset so a failure in the next file is reported as an upload error,
                            // not a move error.
                            movingFile = false;

                        }
                        catch (Exception ex)
                        {
                            // The prefix shows which step failed; a move error marks the row Fail
                            // even though its upload already went through.
                            var errorString = movingFile ? "[MOVING FILE]" : "[UPLOADING FILE]";
                            ChangeStatus(row, Domain.Enums.BulkOperationStatus.Fail, errorString + " " + ex.Message);
                            result = false;
                        }
                    }
                }
                return result;
            }, joinWith: this.dgv);
            // Both buttons stay disabled after any save attempt, and the move settings are saved
            // whatever the result.
            btnSave.Enabled = btnBrowse_.Enabled = false;
            Settings.Default.IMPORT_EDMI_CHECKED_MOVE_FILE = _chkMoveDoneFile.Checked;
            Settings.Default.IMPORT_EDMI_MOVE_FILE_DIRECTORY = _doneFolderDirectory;
            Settings.Default.Save();
            // The dialog closes with OK only when every file uploaded and moved without error;
            // otherwise it stays open so the failed rows can be read.
            if (isSuccess)
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Called from the save task, so the cell writes go through InvokeRequireDatagridview to
        /// the grid's thread.
        /// </summary>
        private void ChangeStatus(DataGridViewRow row, Domain.Enums.BulkOperationStatus status, string errorText = "")
        {
            this.InvokeRequireDatagridview(dgvFilePaths, () =>
            {
                row.Cells[_colProcessStatus.Name].Value = status;
                row.Cells[this.colErrorText.Name].Value = errorText;

            });
        }

        /// <summary>
        /// Invoke waits until the action has run on the UI thread, so status changes appear in the
        /// order they were made.
        /// </summary>
        private void InvokeRequireDatagridview(DataGridView dgv, Action action)
        {
            if (dgv.InvokeRequired)
            {
                dgv.Invoke(new MethodInvoker(() => { action.Invoke(); }));
                return;
            }
            action.Invoke();
        }

        public void ViewChangeLog()
        {

        }

        #endregion
        #region Event
        private void btnOK_Click(object sender, EventArgs e)
        {
            Save();
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnChangeLog_Click(object sender, EventArgs e)
        {
            ViewChangeLog();
        }

        /// <summary>
        /// Ignored while a browse, save or grid task runs.
        /// </summary>
        private async void BtnBrowse__Click(object sender, EventArgs e)
        {
            if (btnBrowse_.Executing || btnSave.Executing || dgv.Executing) return;
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog()
                {
                    Multiselect = true,
                    Filter = string.Join("|", "Text Files|*.txt;"),
                    FilterIndex = 2,

                };
                if (openFileDialog.ShowDialog() == DialogResult.OK && openFileDialog.ValidateNames)
                {
                    var invalidFiles = new List<string>();
                    var _lastLines = new List<BulkImportEDMIModel>();
                    foreach (var item in openFileDialog.FileNames)
                    {
                        var file = new FileInfo(item);
                        var directory = file.FullName;
                        try
                        {
                            // Each file is parsed as comma-separated records with the fixed import
                            // header; a read error or an empty result counts the file as invalid.
                            var bulkImportEDMI = await BulkOperationExt.ReadTextAsync<BulkImportEDMIModel>(directory, Conts.BulkInputEDMIHeader, new[] { ',' }, false, null);
                            if (bulkImportEDMI == null || !bulkImportEDMI.Any())
                            {
                                throw new Exception();
                            };

                            // Choosing a file that is already listed replaces its records in place
                            // under the same key.
                            if (_edmiModelsByFiles.ContainsKey(directory))
                            {
                                _edmiModelsByFiles[directory].Clear();
                                _edmiModelsByFiles[directory].AddRange(bulkImportEDMI);
                            }
                            else
                            {
                                _edmiModelsByFiles.Add(directory, bulkImportEDMI);
                            }
                        }
                        catch
                        {
                            invalidFiles.Add(directory);
                        }
                    }
                    // Invalid files are named in one warning, and the valid ones still go on to be
                    // listed.
                    if (invalidFiles.Any())
                    {
                        var invalidFilesText = string.Join(Environment.NewLine, invalidFiles);
                        MsgBox.ShowWarning(ErrResx.InvalideDataFormatInList + " " + Environment.NewLine + " " + invalidFilesText, Text);
                    }
                    await refreshFilePathsGridView();
                    // All records of all listed files are re-queried, not just the new ones, and
                    // the detail grid then shows every record.
                    _lastLines = _edmiModelsByFiles.SelectMany(x => x.Value).ToList();
                    await inquiryDataForFiles(_lastLines);
      
                    await filterInquiryIntoGridView(false, true, true);
                    summaryRecordForAllFiles();
                }
            }
            catch (Exception ex)
            {
                dgv.DataSource = null;
                MsgBox.ShowError(ex);
            }
        }

        /// <summary>
        /// Rebuilds the file grid sorted by path and marks each file as already uploaded or correct
        /// by asking the server about its checksum.
        /// </summary>
        private async Task refreshFilePathsGridView()
        {
            _isExist = false;
            dgv.DataSource = null;
            // The anonymous FilePath property binds to colFilePath through its DataPropertyName.
            dgvFilePaths.DataSource = _edmiModelsByFiles.Select(x => new { FilePath = x.Key }).OrderBy(x => x.FilePath).ToList();
            var currentFile = "";
            try
            {
                foreach (DataGridViewRow row in dgvFilePaths.Rows)
                {
                    var filePath = row.Cells[colFilePath.Name].Value.ToString();
                    row.Cells[_colProcessStatus.Name].Value = Domain.Enums.BulkOperationStatus.Pending;

                    currentFile = filePath;

                    var checkSumValue = BulkOperationAPI.Instance.CalculateCheckSum(filePath);
                    var exists = await btnBrowse_.RunAsync(() => BulkOperationAPI.Instance.ValidateCheckSum(checkSumValue));
                    if (exists == true)
                    {
                        row.Cells[colStatus.Name].Value = Domain.Resources.HasBeenUploaded;
                        row.DefaultCellStyle.ForeColor = Color.Red;
                        row.DefaultCellStyle.SelectionForeColor = Color.Red;
                        _isExist = true;
                    }
                    else
                    {
                        row.Cells[colStatus.Name].Value = Domain.Resources.Correct;
                    }

                }
            }
            catch (Exception ex)
            {
                // The file being checked when the error happened is dropped and the grid is
                // rebuilt from the files that remain.
                MsgBox.ShowError(ex);
                _edmiModelsByFiles.Remove(currentFile);
                await refreshFilePathsGridView();
            }

            // When any file is already uploaded, saving waits for the force checkbox; otherwise
            // Save is enabled.
            this.lblFileAlreadyUploaded.Visible = chkForceUpload.Visible = _isExist;
            if (chkForceUpload.Visible)
            {
                btnSave.Enabled = chkForceUpload.Checked;
            }
            else
            {
                btnSave.Enabled = true;
            }
        }

        /// <summary>
        /// Queries the server for the given records, then joins every listed record with the cached
        /// results into _bulkEDMIListModelsByFiles.
        /// </summary>
        private async Task inquiryDataForFiles(List<BulkImportEDMIModel> needInquiryModels)
        {
            //inquiry
            if (needInquiryModels.Any())
            {
                await IAsyncTaskExt.RunAsync<bool>(dgv, () =>
                {
                    // A meter code is the serial alone, or serial and register joined by a colon,
                    // e.g. serial 123 and register A give 123:A.
                    var needInquiryMeterCode = needInquiryModels.Select(x => string.IsNullOrEmpty(x.MeterRegister) ? x.MeterSerial : string.Join(":", x.MeterSerial, x.MeterRegister)).ToList();
                    //remove old result
                    _readingInquiryResultModels.RemoveAll(x => needInquiryMeterCode.Contains(x.MeterCode));

                    var needInquiryMeterCodeText = needInquiryModels.Select(x => string.IsNullOrEmpty(x.MeterRegister) ? x.MeterSerial : string.Join(":", x.MeterSerial, x.MeterRegister)).Distinct().ToList();
                    var queryFromDb = ReadingAPI.Instance.Inquiry(new ReadingInquiryModel { MeterSerial = needInquiryMeterCodeText });

                    //add latest result
                    _readingInquiryResultModels.AddRange(queryFromDb);
                    return true;
                });

            }

            //binding results
            this._bulkEDMIListModelsByFiles.Clear();

            var completed = await dgv.RunAsync(() =>
            {
                foreach (var byFile in _edmiModelsByFiles)
                {
                    // The join matches on MeterSerial and on RegisterCode equal to MeterRegister;
                    // a record with no match is passed a null result.
                    var result = byFile.Value.Select(x => new { ReadingInquiryResultModel = _readingInquiryResultModels.FirstOrDefault(r => r.MeterSerial == x.MeterSerial && r.RegisterCode == x.MeterRegister), BulkImportModel = x }).Select(x => new BulkEDMIListModel(byFile.Key, x.BulkImportModel, x.ReadingInquiryResultModel)).ToList();
                    _bulkEDMIListModelsByFiles.Add(byFile.Key, result);
                }
                return true;
            });

        }
        /// <summary>
        /// Fills the detail grid with all records, only failed ones, or only correct ones, ordered
        /// by file path; a failed record has Id 0 or a non-empty Note.
        /// </summary>
        private async Task filterInquiryIntoGridView(bool isError, bool all, bool reCalculateSummary)
        {
            var dt = await dgv.RunAsync<DataTable>(() =>
            {
                var models = _bulkEDMIListModelsByFiles.Select(x => x.Value).SelectMany(x => x).OrderBy(x => x.FilePath);
                if (all)
                {
                    return models.ToList()._ToDataTable(true);
                }
                if (isError)
                {
                    return models.Where(x => x.Id == 0 || !string.IsNullOrEmpty(x.Note)).ToList()._ToDataTable(true);
                }
                else
                {
                    return models.Where(x => x.Id != 0 && string.IsNullOrEmpty(x.Note)).ToList()._ToDataTable(true);
                }
            });
            dgv.DataSource = dt;
            await paintRow(reCalculateSummary);
        }

        /// <summary>
        /// Writes "failed / total" on each file row, e.g. 2 failed of 10 gives "2 / 10" in red, 0
        /// failed shows black. Every listed path must already have joined data, so this runs after
        /// inquiryDataForFiles.
        /// </summary>
        private void summaryRecordForAllFiles()
        {
            foreach (DataGridViewRow row in dgvFilePaths.Rows.OfType<DataGridViewRow>())
            {
                var filePath = row.Cells[colFilePath.Name].Value.ToString();
                var bulkEDMIListModels = _bulkEDMIListModelsByFiles[filePath];
                var failRecord = bulkEDMIListModels.Where(x => x.Id == 0 || !string.IsNullOrEmpty(x.Note)).Count();
                var total = bulkEDMIListModels.Count;
                var failRecordCell = row.Cells[colFailRecord.Name];
                failRecordCell.Value = string.Format("{0} / {1}", failRecord, total);
                failRecordCell.Style.ForeColor = failRecordCell.Style.SelectionForeColor = failRecord > 0 ? Color.Red : Color.Black;
            }
        }

        /// <summary>
        /// Here total counts the failed records and feeds the Fail row; success counts records with
        /// a non-zero Id and no note.
        /// </summary>
        private async Task SummaryRow(bool resetVisibleRow = true)
        {
            int total = _bulkEDMIListModelsByFiles.Select(x => x.Value).SelectMany(x => x).Where(x => x.Id == 0 || !string.IsNullOrEmpty(x.Note)).Count();
            int success = _bulkEDMIListModelsByFiles.Select(x => x.Value).SelectMany(x => x).Where(x => x.Id != 0 && string.IsNullOrEmpty(x.Note)).Count();
            // The first call adds the three rows with their hidden status values, which the click
            // handler reads back; later calls only update the quantities by that status.
            if (dgvSummary.Rows.Count == 0)
            {
                dgvSummary.Rows.Clear();
                dgvSummary.Rows.Add(new object[] { Domain.Resources.RecordTotal, _bulkEDMIListModelsByFiles.Select(x => x.Value).SelectMany(x => x).Count(), Conts.BulkProcessStatus.All });
                dgvSummary.Rows.Add(new object[] { Domain.Resources.ProcessRecord, success, Conts.BulkProcessStatus.Success });
                dgvSummary.Rows.Add(new object[] { Domain.Resources.FailRecord, total, Conts.BulkProcessStatus.Fail });
            }
            else
            {
                foreach (DataGridViewRow row in dgvSummary.Rows.OfType<DataGridViewRow>())
                {
                    var status = (Conts.BulkProcessStatus)row.Cells[colStatusValue.Name].Value;
                    var cellQuantity = row.Cells[colQuantity.Name];
                    if (status == Conts.BulkProcessStatus.All)
                    {
                        cellQuantity.Value = _bulkEDMIListModelsByFiles.Select(x => x.Value).SelectMany(x => x).Count();
                    }
                    else if (status == Conts.BulkProcessStatus.Success)
                    {
                        cellQuantity.Value = success;
                    }
                    else if (status == Conts.BulkProcessStatus.Fail)
                    {
                        cellQuantity.Value = total;
                    }
                }
            }

            if (resetVisibleRow)
            {
                await filterInquiryIntoGridView(_lastStatus == Conts.BulkProcessStatus.Success, _lastStatus == Conts.BulkProcessStatus.All, false);
            }
        }

        /// <summary>
        /// Colours failed rows red; the Id cell must hold a boxed long, since any other numeric
        /// type fails the direct cast.
        /// </summary>
        private async Task paintRow(bool reCalculateSummary)
        {

            foreach (DataGridViewRow row in dgv.Rows.OfType<DataGridViewRow>())
            {
                var bulkEDMIListModelsId = (long)row.Cells[colId.Name].Value;
                var note = (string)(row.Cells[colNote.Name].Value ?? string.Empty);
                if (bulkEDMIListModelsId == 0 || !string.IsNullOrEmpty(note))
                {
                    row.DefaultCellStyle.ForeColor = row.DefaultCellStyle.SelectionForeColor = Color.Red;
                }
            }

            if (reCalculateSummary)
            {
                await SummaryRow(false);
            }
        }

        /// <summary>
        /// Reads the status of the selected summary row, keeps it for later refilters, and shows
        /// the matching records.
        /// </summary>
        private async void dgvSummary_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvSummary.SelectedRows.Count == 0 || e.RowIndex < 0) return;

            var status = (Conts.BulkProcessStatus)dgvSummary.SelectedRows[0].Cells[colStatusValue.Name].Value;
            _lastStatus = status;
    
            await filterInquiryIntoGridView(status != Conts.BulkProcessStatus.Success, status == Conts.BulkProcessStatus.All, false);

        }
        /// <summary>
        /// While the already uploaded warning is shown, the save button follows this checkbox.
        /// </summary>
        private void chkForceUpload_CheckedChanged(object sender, EventArgs e)
        {
            this.btnSave.Enabled = this.chkForceUpload.Checked;
        }
        #endregion
    }

}

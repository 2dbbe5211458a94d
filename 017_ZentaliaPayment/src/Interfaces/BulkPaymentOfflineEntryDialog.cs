/*
 * A dialog that loads one or more tab-separated text files of offline payments, shows them, and
 * submits each file as its own bulk operation. Browsing parses each file into view-model lines
 * stored in _bulkPaymentOfflineEntryModelsByFiles, keyed by full path. That dictionary is the
 * single source from which DrawFileSummary rebuilds the file grid and DrawDetailResultDgv rebuilds
 * the detail and per-currency summary grids. DrawFileSummary also checks each file's checksum with
 * the server and sets _isExist, which gates saving through the force-upload checkbox and InValid.
 * Save validates, then for each file fills the shared Model through Write, adds it, drops the file
 * from the dictionary and can move it to a done folder. After a fully successful save it stores
 * the done-folder choice in Settings.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Company.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Resources = Zentalia.Domain.Resources;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Payment.Logics;
using Zentalia.Payment.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using User = Zentalia.Domain.Models.User;

namespace Zentalia.Payment.Interfaces
{
    public partial class BulkPaymentOfflineEntryDialog : ExDialog, ILongDialog<BulkOperation>
    {
        /// <summary>
        /// Cached in Bind's background work and used to turn currency ids or codes into names and
        /// ids when drawing rows; it stays null until that work has run.
        /// </summary>
        private List<Currency> _currencies;
        /// <summary>
        /// Per-currency totals, rebuilt by DrawDetailResultDgv on each redraw and passed to
        /// DrawDgvCounter.
        /// </summary>
        private List<BulkPaymentOfflineCounterSessionModel> bulkPaymentOfflineCounterSessionModels = new List<BulkPaymentOfflineCounterSessionModel>();
        private List<BulkPaymentOfflineEntryModel> bulkPaymentOfflineEntries;
        /// <summary>
        /// Key is FileInfo.FullName of a picked file and value is its parsed lines. Picking the
        /// same file again replaces its lines in place rather than adding a second key. An entry is
        /// removed when its file is saved or when the user excludes it in the file grid.
        /// </summary>
        private Dictionary<string, List<BulkPaymentOfflineLineViewModel>> _bulkPaymentOfflineEntryModelsByFiles { get; set; } = new Dictionary<string, List<BulkPaymentOfflineLineViewModel>>();
        /// <summary>
        /// Open counter sessions of the current branch and user, loaded in Bind; DrawDgvCounter
        /// takes the first session whose currency id matches a summary row.
        /// </summary>
        private List<CounterSessionListModel> _currentCounterSession = new List<CounterSessionListModel>();
        /// <summary>
        /// Set by DrawFileSummary when any listed file's checksum is already known to the server;
        /// InValid then asks the user to confirm before saving.
        /// </summary>
        private bool _isExist;
        private List<ReadingInquiryResultModel> _readingInquiryResultModels { get; set; } = new List<ReadingInquiryResultModel>();
        public string DoneFolder { get; set; } = "";
        /// <summary>
        /// Holds either a folder path picked by the user or the x_DoneFolder_Str marker. An empty
        /// value means no folder has been chosen yet. It is restored from Settings in InitEvent and
        /// written back after a successful Save.
        /// </summary>
        private string _doneFolderDirectory { get; set; } = "";

        

        /// <summary>
        /// Order matters: InitializeComponent must create the controls before anything touches
        /// them. SetEnabled turns editing off for the Remove and View flags. Bind is async void, so
        /// the constructor goes on to InitEvent without waiting for the session data to load.
        /// </summary>
        public BulkPaymentOfflineEntryDialog(BulkOperation model, GeneralProcess flag)
        {
            InitializeComponent();
            this.Model = model;
            this.Flag = flag;
            this.SetEnabled(flag != GeneralProcess.Remove && flag != GeneralProcess.View);
            this.Text = flag.GetTextDialog(Domain.Resources.OfflinePaymentList);
            this.Bind();
            this.Read();
            this.InitEvent();
        }
        #region Properties

        public GeneralProcess Flag { get; set; }
        public BulkOperation Model { get; set; }

        public FileInfo fileInfo { get; set; }

        #endregion
        #region Constructors

        #endregion

        #region Delegates and Events

        #endregion

        #region Events

        #endregion

        #region Methods
        /// <summary>
        /// Loads currencies and open counter sessions off the UI thread through RunAsync. It also
        /// installs the two delegates that colCounter's search combo calls later to list sessions
        /// and to build its search filter.
        /// </summary>
        public async void Bind()
        {
            await this.RunAsync(() =>
            {
                _currencies = ShareAPI.Instance.Currencies;
                var search = new CounterSessionSearch()
                {
                    BranchId = ShareAPI.Instance.Branch.Id,
                    CounterStatus = CounterStatus.Open,
                    UserId = ShareAPI.Instance.User.Id,
                    CurrencyId = dgvCounter.SelectedRows.Count == 0 ? 0 : (int)dgv.SelectedRows[0].Cells[colCSCurrencyId.Name].Value 
                };
                _currentCounterSession = CounterSessionAPI.Instance.List<CounterSessionListModel>(search);
                var paging = CounterSessionAPI.Instance.List<CounterSessionListModel>(search);
                // Each session becomes a dropdown item labelled "counter (currency name) short
                // date-time". The currency name falls back to the session's own Currency text when
                // the id is not in the cached list; for example counter C1 with currency USD gives
                // "C1 (USD) " followed by the session date.
                colCounter.DataSourceFn = p => CounterSessionAPI.Instance.List<CounterSessionListModel>(p)
                    .Select(x => new DropDownItemModel
                    {
                        Code = x.Counter + " (" + (_currencies.FirstOrDefault(y => y.Id == x.CurrencyId)?.Name ?? x.Currency) + ") " + x.SessionDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.ShortDateTime]),
                        Name = $"{x.Counter} ({ShareAPI.Instance.Currencies?.FirstOrDefault(y => y.Id == x.CurrencyId)?.Name ?? x.Currency}) {x.SessionDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.ShortDateTime])}",
                        Id = x.Id,
                        ItemObject = x
                    }).ToList();
                // Reads the currency id from the selected dgvCounter row at the moment it is
                // called, so it needs a selected summary row.
                colCounter.SearchParamFn = () => new CounterSessionSearch()
                {
                    BranchId = ShareAPI.Instance.Branch.Id,
                    CounterStatus = CounterStatus.Open,
                    CurrencyId = (int)dgvCounter.SelectedRows[0].Cells[colCSCurrencyId.Name].Value,
                    UserId = ShareAPI.Instance.User.Id
                };
                return true;
            });

        }
        /// <summary>
        /// Runs after Bind has started. It sets column read-only flags and the remove-column hand
        /// cursor, and hooks DataSourceChanged so negative amounts get marked on each rebind. It
        /// then restores the move-file checkbox and folder from Settings and refreshes the folder
        /// label.
        /// </summary>
        public void InitEvent()
        {
            this.panel1.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);

            dgvCounter.Columns[colCSCurrency.Name].ReadOnly = true;
            dgvCounter.Columns[colRecord.Name].ReadOnly = true;
            dgvCounter.Columns[colCSAmount.Name].ReadOnly = true;
            dgvFilePaths.AllowRowNumber = true;
            dgvFilePaths.Columns[_colProcessStatus.Name].ReadOnly = true;
            dgvFilePaths.Columns[colFilePath.Name].ReadOnly = true;
            dgvFilePaths.ChangeCursor(Cursors.Hand, _colRemove);
            dgvFilePaths.DataBindingComplete += DgvFilePaths_DataBindingComplete;
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            dgv.ReadOnly = true;
            dgv.AllowRowNotFound = true;
            dgv.DataSourceChanged += Dgv_DataSourceChanged;
            this.txtNote.RegisterPrimaryInput();
            colRecord.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colFileRecord_.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            _chkMoveDoneFile.Checked = Settings.Default.CONVERT_FILE_CHECKED_MOVE_FILE;
            _doneFolderDirectory = Settings.Default.CONVERT_FILE_MOVE_FILE_DIRECTORY;
            refreshDoneFolderDirectoryLabel();

            // The old consumer code column only matters when the company pads consumer codes with
            // a prefix, the same setting BtnBrowse__Click uses to rewrite codes.
            colOldConsumerCode.Visible = ShareAPI.Instance.Company?.CompanySetting?.UsePrefixConsumerCodePaymentOffline ?? false;
            _colConsumerNo.SortMode = DataGridViewColumnSortMode.Automatic;
        }

        /// <summary>
        /// Returns true to stop a save. The already-uploaded question comes first, so a user who
        /// declines never sees the folder warning. The second check only fails when moving is
        /// requested but no folder has been chosen.
        /// </summary>
        public bool InValid()
        {
            if (_isExist && MsgBox.ShowQuestion(Domain.Resources.MsgFileAlreadyUploaded) != DialogResult.Yes)
            {
                return true;
            }
            if (string.IsNullOrEmpty(_doneFolderDirectory) && _chkMoveDoneFile.Checked)
            {
                this._lblDoneFolderDirectory.ShowValidation(
                        string.Format(Domain.Resources.MsgPleaseSelectValue_, Properties.Resources.DoneFolderForUploadedFiles),
                        TabAlignment.Top);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true to stop a save. It first needs at least one detail row, then every summary
        /// row must have a resolved currency id.
        /// </summary>
        private bool inValidLine()
        {
            bool valid = false;
            if (this.dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow).Count() < 1)
            {
                MsgBox.ShowWarning(Domain.Resources.MsgPleaseInputData, this.Text);
                return true;
            }

            foreach (var dgvCounter_ in dgvCounter.Rows.OfType<DataGridViewRow>())
            {
                // Currency id 0 means DrawDetailResultDgv could not resolve the file's currency
                // code. The error text is set on that cell and checking stops at the first such
                // row.
                if ((int)dgvCounter_.Cells[colCSCurrencyId.Name].Value == 0)
                {
                    string currencyName = dgvCounter_.Cells[colCSCurrency.Name].Value.ToString();
                    dgvCounter_.Cells[colCSCurrency.Name].ErrorText = $"Currency {currencyName} not found!!";
                    MsgBox.ShowWarning("មានរូបបិយ័ណ្ណ មិនមានក្នុងប្រព័ន្ធ! សូមពិនិត្យឡើងវិញ។", this.Text);
                    return true;
                }
            }

            return valid;
        }

        public void Read()
        {
        }

        /// <summary>
        /// Fills the shared Model for one file, so it must run just before each Add. Title is the
        /// file name and Format is its extension, for example ".txt". Content is the lines
        /// serialized to JSON. Contents is replaced with a new list, so each call leaves exactly
        /// one content. The checksum is read from the file on disk, which is why Save calls this
        /// before it moves the file.
        /// </summary>
        public void Write(string fileName, List<BulkPaymentOfflineEntryModel> models)
        {
            var fileinfo = new FileInfo(fileName);
            var jsonNetSerializer = new JsonNetSerializer();
            this.Model.BranchId = ShareAPI.Instance.Branch.Id;
            this.Model.UserId = ShareAPI.Instance.User.Id;
            this.Model.RequestBy = ShareAPI.Instance.User.FullName;
            this.Model.RequestDate = DateTime.Now;
            this.Model.Title = fileinfo.Name;
            this.Model.Note = txtNote.Text;
            this.Model.Status = BulkOperationStatus.Pending;
            this.Model.BulkOperatoinTypeId = (int)EBulkOperationType.PaymentOffline;
            var content = new BulkOperationContent()
            {
                Content = jsonNetSerializer.Serialize(models),
                Format = Path.GetExtension(fileinfo.FullName)
            };
            // Params is always the serialized form of an empty list here.
            var param = jsonNetSerializer.Serialize(new List<BulkPaymentOfflineCounterSessionModel>());
            Model.Params = param;
            Model.Contents = new List<BulkOperationContent>();
            Model.Contents.Add(content);
            Model.RecordTotal = models.Count;
            Model.CheckSum = BulkOperationAPI.Instance.CalculateCheckSum(fileName);
        }

        /// <summary>
        /// Validation that shows message boxes runs on the UI thread before the background work
        /// starts. The busy checks stop a second save, or a save while the grid or browse button is
        /// still working.
        /// </summary>
        public async void Save()
        {
            if (this.Flag == GeneralProcess.View)
            {
                this.Close();
                return;
            }

            if (this.Executing | dgv.Executing | btnSave.Executing | btnBrowse_.Executing)
            {
                return;
            }

            if (this.InValid() || this.inValidLine())
            {
                return;
            }

            var next = await this.btnSave.RunAsync(() =>
            {
                // Only the Add flag does any work; any other flag makes RunAsync return false, so
                // the dialog stays open.
                if (this.Flag == GeneralProcess.Add)
                {
                    var valid = true;
                    // With no loaded files the loop does nothing and the result is false.
                    if (!_bulkPaymentOfflineEntryModelsByFiles.Any())
                    {
                        valid = false;
                    }

                    // The loop walks a ToList copy because entries are removed from the dictionary
                    // inside it; removing from the dictionary while enumerating it directly would
                    // throw InvalidOperationException.
                    foreach (var bulkpo in _bulkPaymentOfflineEntryModelsByFiles.ToList())
                    {
                        // Maps each view line back to an entry model. FileName and OldConsumerCode
                        // are dropped, so the stored ConsumerCode is the possibly prefixed code
                        // from BtnBrowse__Click.
                        Write(bulkpo.Key, bulkpo.Value.Select(x => new BulkPaymentOfflineEntryModel()
                        {
                            RefNo = x.RefNo,
                            User = x.User,
                            ConnectionType = x.ConnectionType,
                            Currency = x.Currency,
                            CurrencyId = x.CurrencyId,
                            Amount = x.Amount,
                            PayAmount = x.PayAmount,
                            PayDate = x.PayDate,
                            TranDate = x.TranDate,
                            TranTime = x.TranTime,
                            ConsumerCode = x.ConsumerCode,
                            ConsumerName = x.ConsumerName
                        }).ToList());
                        // A null result counts as a failure. That file stays in the dictionary and
                        // is not moved, and the overall result becomes false, while the other
                        // files are still processed.
                        if (BulkOperationAPI.Instance.Add(Model) == null)
                        {
                            valid = false;
                        }
                        else
                        {
                            _bulkPaymentOfflineEntryModelsByFiles.Remove(bulkpo.Key);
                            if (_chkMoveDoneFile.Checked)
                            {
                                // The done folder is worked out per file, because the default
                                // option points under each file's own directory.
                                var fileBasePath = Path.GetDirectoryName(bulkpo.Key);
                                var doneFolder = getDoneFolderDirectory(fileBasePath);
                                BulkOperationAPI.Instance.MoveUploadedFile(bulkpo.Key, doneFolder);
                            }
                        }
                    }
                    return valid;
                }
                return false;
            });

            // The save button is disabled after every run. Only when all files succeed are the
            // folder choice and checkbox saved to Settings and DialogResult set to OK.
            btnSave.Enabled = false;
            if (next)
            {
                Settings.Default.CONVERT_FILE_CHECKED_MOVE_FILE = _chkMoveDoneFile.Checked;
                Settings.Default.CONVERT_FILE_MOVE_FILE_DIRECTORY = _doneFolderDirectory;
                Settings.Default.Save();
                this.DialogResult = DialogResult.OK;
            }
        }



        public void ViewChangeLog()
        {
        }

        #endregion

        #region EventHandlers


        #endregion

        #region Eventss
        /// <summary>
        /// The designer wires btnSave's Click to this handler.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Save();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        private void btnChangeLog_Click(object sender, EventArgs e)
        {
            ViewChangeLog();
        }

        /// <summary>
        /// Rebuilds the summary grid with one row per currency group: currency text, resolved id,
        /// matching open session, formatted total and line count.
        /// </summary>
        private void DrawDgvCounter(List<BulkPaymentOfflineCounterSessionModel> paymentOfflineCounterSession)
        {
            dgvCounter.Rows.Clear();
            if (paymentOfflineCounterSession.Any())
            {
                foreach (var poc in paymentOfflineCounterSession)
                {
                    var index = dgvCounter.Rows.Add();
                    var row = dgvCounter.Rows[index];
                    row.Cells[colCSCurrency.Name].Value = poc.Currency;
                    row.Cells[colCSCurrencyId.Name].Value = poc.CurrencyId;
                    // The counter cell first gets the session object, or null when no open session
                    // has that currency. When a session exists, the value is then replaced below
                    // with a one-item dropdown list.
                    row.Cells[colCounter.Name].Value = _currentCounterSession.FirstOrDefault(c => c.CurrencyId == poc.CurrencyId);
                    var counterSession = _currentCounterSession.FirstOrDefault(c => c.CurrencyId == poc.CurrencyId);
                    if (counterSession != null)
                    {
                        var cs = new DropDownItemModel
                        {
                            Name = $"{counterSession.Counter} ({_currencies.FirstOrDefault(y => y.Id == counterSession.CurrencyId)?.Name ?? counterSession.Currency}) {counterSession.SessionDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.ShortDateTime])}",
                            Code = $"{counterSession.Counter} ({_currencies.FirstOrDefault(y => y.Id == counterSession.CurrencyId)?.Name ?? counterSession.Currency}) {counterSession.SessionDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.ShortDateTime])}",
                            Id = counterSession.Id,
                            ItemObject = counterSession
                        };
                        row.Cells[colCounter.Name].Value = new List<DropDownItemModel> { cs };
                    }
                    // The total uses the currency's Format string; an unknown currency uses an
                    // empty format, which gives the default decimal text.
                    row.Cells[colCSAmount.Name].Value = poc.Amount.ToString(ShareAPI.Instance.Currencies.FirstOrDefault(x => x.Id == poc.CurrencyId)?.Format ?? string.Empty);
                    row.Cells[colRecord.Name].Value = poc.RowCount;
                }
            }
        }

        /// <summary>
        /// Each picked file is parsed on its own; a file that fails to parse or has no lines goes
        /// into invalidFiles while the others still load. After the loop both grids are redrawn
        /// from the whole dictionary, then one warning lists every invalid path.
        /// </summary>
        private async void BtnBrowse__Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dg = new OpenFileDialog();
                dg.Multiselect = true;
                dg.Filter = string.Join("|",
                    new[]
                    {
                        "Text Files|*.txt;"
                    });
                dg.FilterIndex = 2;
                if (dg.ShowDialog() == DialogResult.OK)
                {
                    if (dg.ValidateNames)
                    {
                        var invalidFiles = new List<string>();
                        var listModels = new List<BulkPaymentOfflineLineViewModel>();
                        foreach (var files in dg.FileNames)
                        {
                            var fileInfo = new FileInfo(files);
                            var directory = fileInfo.FullName;
                            try
                            {
                                // The file is read as tab-separated rows of
                                // BulkPaymentOfflineEntryModel using the header from
                                // Conts.BulkPaymentOfflineHeader.
                                var entities = await directory.ReadTextAsync<BulkPaymentOfflineEntryModel>(Conts.BulkPaymentOfflineHeader, new[] { '\t' }, true, new Dictionary<string, string>() { {
                                    "ConsumerName",
                                    "."
                                }});
                                // A null or empty result is thrown so the per-file catch below
                                // marks the file invalid.
                                if ((!entities?.Any() ?? true))
                                {
                                    throw new Exception();
                                }
                                // When the company uses a prefix and a code is shorter than the
                                // set length or lacks the prefix, the code becomes prefix plus the
                                // code left-padded with '0' to length minus prefix length. For
                                // example, prefix "AB", length 8 and code "123" give "AB000123",
                                // while "AB000123" stays as it is. PadLeft never cuts a longer
                                // code. A negative pad width or a null code throws, and the
                                // per-file catch turns that into an invalid file.
                                var companySetting = ShareAPI.Instance.Company.CompanySetting;
                                var usePrefix = companySetting?.UsePrefixConsumerCodePaymentOffline ?? false;
                                var lenght = companySetting?.ConsumerCodeLengthPaymentOffline ?? 0;
                                var prefix = companySetting?.PrefixConsumerCodePaymentOffline ?? "";
                                var list = entities.Select(x => new BulkPaymentOfflineLineViewModel()
                                {
                                    FileName = Path.GetFileName(directory),
                                    RefNo = x.RefNo,
                                    User = x.User,
                                    ConnectionType = x.ConnectionType,
                                    Currency = x.Currency,
                                    CurrencyId = x.CurrencyId,
                                    Amount = x.Amount,
                                    PayAmount = x.PayAmount,
                                    PayDate = x.PayDate,
                                    TranDate = x.TranDate,
                                    TranTime = x.TranTime,
                                    OldConsumerCode = x.ConsumerCode,
                                    ConsumerCode = usePrefix && (x.ConsumerCode.Length < lenght || !x.ConsumerCode.StartsWith(prefix)) ? prefix + x.ConsumerCode.PadLeft(lenght - prefix.Length, '0') : x.ConsumerCode,
                                    ConsumerName = x.ConsumerName
                                }).ToList();
                                // Re-picking a loaded file replaces its lines, so each path
                                // appears only once.
                                if (_bulkPaymentOfflineEntryModelsByFiles.ContainsKey(directory))
                                {
                                    _bulkPaymentOfflineEntryModelsByFiles[directory].Clear();
                                    _bulkPaymentOfflineEntryModelsByFiles[directory].AddRange(list);
                                }
                                else
                                {
                                    _bulkPaymentOfflineEntryModelsByFiles.Add(directory, list);
                                }
                                // listModels is rebuilt from every file in the dictionary, not
                                // only the files just picked. If every picked file fails,
                                // listModels stays empty and the detail and summary grids are
                                // cleared, while the file grid still lists the files loaded
                                // earlier.
                                if (_bulkPaymentOfflineEntryModelsByFiles?.Any() ?? false)
                                {
                                    listModels.Clear();
                                    foreach (var modes in _bulkPaymentOfflineEntryModelsByFiles)
                                    {
                                        listModels.AddRange(modes.Value);
                                    }
                                }
                            }
                            catch
                            {
                                invalidFiles.Add(directory);
                            }
                        }
                        DrawFileSummary();
                        DrawDetailResultDgv(listModels);
                        if (invalidFiles?.Any() ?? false)
                        {
                            var names = string.Join(Environment.NewLine, invalidFiles);
                            MsgBox.ShowWarning($"{Domain.ErrResx.InvalideDataFormatInList} {Environment.NewLine} {names}", Text);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error outside the per-file parsing clears the detail grid before it is
                // reported.
                dgv.DataSource = null;
                MsgBox.ShowException(ex);
            }
        }
        /// <summary>
        /// Called without await, so it returns at its first await and the DataSource is set later.
        /// Both grids are cleared first, so an empty or null list leaves them empty.
        /// </summary>
        private async void DrawDetailResultDgv(List<BulkPaymentOfflineLineViewModel> models)
        {
            bulkPaymentOfflineCounterSessionModels.Clear();
            this.dgv.DataSource = null;
            dgvCounter.Rows.Clear();
            if (models?.Any() ?? false)
            {
                // Lines are grouped by currency code. For example, USD lines of 10, 20 and 5 plus
                // one KHR line of 4000 give two rows: USD with count 3 and amount 35, and KHR with
                // count 1 and amount 4000. An unresolved code gets id 0, which inValidLine later
                // rejects.
                bulkPaymentOfflineCounterSessionModels = models.GroupBy(x => x.Currency).Select(c => new BulkPaymentOfflineCounterSessionModel
                {
                    CurrencyId = ShareAPI.Instance.GetCurrencyByCode(c.Key)?.Id ?? 0,
                    Currency = c.Key,
                    RowCount = c.Count(),
                    Amount = c.Sum(a => a.Amount)
                }).ToList();
                DrawDgvCounter(bulkPaymentOfflineCounterSessionModels);
                var dataTable = await dgv.RunAsync(() =>
                {
                    // Rows are built off the UI thread into a DataTable. Amounts become text
                    // formatted by the line's currency, which is why Dgv_DataSourceChanged parses
                    // them back to decimals. Setting DataSource then triggers that handler.
                    return models.Select(x => new
                    {
                        FileName = x.FileName,
                        x.RefNo,
                        User = x.User,
                        x.ConnectionType,
                        OldConsumerCode = x.OldConsumerCode,
                        x.ConsumerCode,
                        x.ConsumerName,
                        Amount = x.Amount.ToString(ShareAPI.Instance.GetCurrencyByCode(x.Currency)?.Format ?? string.Empty),
                        PayAmount = x.PayAmount.ToString(ShareAPI.Instance.GetCurrencyByCode(x.Currency)?.Format ?? string.Empty),
                        x.PayDate,
                        x.TranDate,
                        TranTime = x.TranTime.ToLongTimeString(),
                        x.Currency,
                        CurrencyId = _currencies.FirstOrDefault(c => c.Code == x.Currency)?.Id ?? 0
                    })._ToDataTable(true);
                });
                dgv.DataSource = dataTable;
            }
        }
        /// <summary>
        /// Resets _isExist and binds one row per dictionary entry. LineCount repeats the same
        /// count, so a file of 12 lines shows "12 / 12".
        /// </summary>
        private async void DrawFileSummary()
        {
            _isExist = false;
            this.dgvFilePaths.DataSource = _bulkPaymentOfflineEntryModelsByFiles.Select(x => new
            {
                FilePath = x.Key,
                LineCount = $"{x.Value.Count} / {x.Value.Count}"
            })
                .ToList();
            // Each row's file checksum is checked with the server in turn. Because this method is
            // async void, callers such as BtnBrowse__Click carry on while these checks are still
            // running.
            foreach (DataGridViewRow row in dgvFilePaths.Rows.OfType<DataGridViewRow>())
            {
                var filePath = row.Cells[colFilePath.Name].Value.ToString();
                var chksum = BulkOperationAPI.Instance.CalculateCheckSum(filePath);
                var existExact = await btnBrowse_.RunAsync(() =>
                {
                    return BulkOperationAPI.Instance.ValidateCheckSum(chksum);
                });

                // A file already known to the server is marked HasBeenUploaded in red; any other
                // file is marked Correct.
                if (existExact == true)
                {
                    row.Cells[_colProcessStatus.Name].Value = Domain.Resources.HasBeenUploaded;
                    row.DefaultCellStyle.ForeColor = Color.Red;
                    row.DefaultCellStyle.SelectionForeColor = Color.Red;
                    _isExist = true;
                }
                else
                {
                    row.Cells[_colProcessStatus.Name].Value = Domain.Resources.Correct;
                }
            }
            // When any file is already uploaded, saving needs the force-upload checkbox ticked;
            // otherwise the save button is turned back on.
            lblFileAlreadyUploaded.Visible = chkForceUpload.Visible = _isExist;
            if (chkForceUpload.Visible)
            {
                btnSave.Enabled = chkForceUpload.Checked;
            }
            else
            {
                btnSave.Enabled = true;
            }
        }
        private async void DgvFilePaths_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
        }

        public void Write()
        {
        }

        /// <summary>
        /// Header clicks have row index -1 and are ignored, and so are clicks outside the remove
        /// column. Removal is refused while a grid or save is still working.
        /// </summary>
        private void dgvFilePaths_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                var row = dgvFilePaths.Rows[e.RowIndex];
                if (e.ColumnIndex == _colRemove.Index)
                {
                    if (dgv.Executing || btnSave.Executing || dgvFilePaths.Executing)
                    {
                        return;
                    }
                    if (MsgBox.ShowQuestion(Domain.Resources.AreYouSureYouWantToExcludeThisFile, this.Text) == DialogResult.Yes)
                    {
                        // The grid's path is the dictionary key, so this removes exactly that
                        // file's lines before both views are rebuilt from what is left.
                        var filename = row.Cells[colFilePath.Name].Value.ToString();
                        _bulkPaymentOfflineEntryModelsByFiles.Remove(filename);
                        DrawFileSummary();
                        var listModels = new List<BulkPaymentOfflineLineViewModel>();
                        foreach (var modes in _bulkPaymentOfflineEntryModelsByFiles)
                        {
                            listModels.AddRange(modes.Value);
                        }
                        DrawDetailResultDgv(listModels);
                    }
                }
            }
        }

        /// <summary>
        /// Same body as _lblDoneFolderDirectory_LinkClicked_1, which is the handler the designer
        /// attaches.
        /// </summary>
        private void _lblDoneFolderDirectory_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (btnSave.Executing)
            {
                return;
            }
            // Puts the menu's right edge at the label's right edge and its top just under the
            // label. With a label 226 wide and a menu 191 wide, x is 35 from the label's left.
            Point pos = _lblDoneFolderDirectory.PointToScreen(
                            new Point(_lblDoneFolderDirectory.Width - chooseDoneFolderMenuStrip.Width, 0)) + new Size(0, _lblDoneFolderDirectory.Height);
            chooseDoneFolderMenuStrip.Show(pos);
        }

        /// <summary>
        /// The marker is shown as the default menu item's text instead of a path. Any validation
        /// bubble from InValid is hidden because a folder value is now shown.
        /// </summary>
        private void refreshDoneFolderDirectoryLabel()
        {
            var displayFolder = _doneFolderDirectory == x_DoneFolder_Str ? btnDefaultDoneDirectory.Text : _doneFolderDirectory;
            Validator.HideValidation(_lblDoneFolderDirectory);
            _lblDoneFolderDirectory.Text = $"{string.Format(Properties.Resources.DoneFolderForUploadedFiles_, displayFolder)}";
        }

        private void _lblDoneFolderDirectory_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (btnSave.Executing)
            {
                return;
            }
            // Opens the folder menu under the label, lined up with its right edge; this is ignored
            // while a save is running.
            Point pos = _lblDoneFolderDirectory.PointToScreen(
                            new Point(_lblDoneFolderDirectory.Width - chooseDoneFolderMenuStrip.Width, 0)) + new Size(0, _lblDoneFolderDirectory.Height);
            chooseDoneFolderMenuStrip.Show(pos);

        }

        /// <summary>
        /// A marker that is only compared against _doneFolderDirectory and never used as a path
        /// itself. It is what gets stored in Settings when the default option is picked.
        /// </summary>
        private string x_DoneFolder_Str
        {
            get
            {
                return "rootdir_//x_//DONE";
            }
        }

        /// <summary>
        /// Picking a folder also ticks the move checkbox; cancelling leaves the folder and checkbox
        /// as they were.
        /// </summary>
        private void btnChooseDoneDirectory_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderDlg = new FolderBrowserDialog();

            if (folderDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                _doneFolderDirectory = folderDlg.SelectedPath;
                _chkMoveDoneFile.Checked = true;
                refreshDoneFolderDirectoryLabel();
            }
        }

        private void btnDefaultDoneDirectory_Click(object sender, EventArgs e)
        {
            _doneFolderDirectory = x_DoneFolder_Str;
            _chkMoveDoneFile.Checked = true;
            refreshDoneFolderDirectoryLabel();
        }

        /// <summary>
        /// For the marker, the result is the file's directory followed by "//DONE". For example, a
        /// file in C:\in gives "C:\in//DONE"; any other value is returned as stored.
        /// </summary>
        private string getDoneFolderDirectory(string fileBasePath)
        {
            if (_doneFolderDirectory == x_DoneFolder_Str)
            {
                return fileBasePath + "//DONE";
            }
            else
            {
                return _doneFolderDirectory;
            }
        }

        /// <summary>
        /// Only reachable when files are already uploaded, since the checkbox is hidden otherwise;
        /// it lets the user allow saving anyway.
        /// </summary>
        private void chkForceUpload_CheckedChanged(object sender, EventArgs e)
        {
            btnSave.Enabled = chkForceUpload.Checked;
        }

        /// <summary>
        /// Parses the formatted amount text back to decimals, turns negative amounts red and counts
        /// rows where either amount is negative. For example, rows of -5/10, 3/-1 and 7/7 give 2.
        /// The label only reports the count and does not block saving. A missing cell value is
        /// parsed from an empty string.
        /// </summary>
        private void Dgv_DataSourceChanged(object sender, EventArgs e)
        {
            var invalidRows = 0;
            foreach(DataGridViewRow row in dgv.Rows)
            {
                var amount = Domain.Helpers.Parse.ToDecimal(row.Cells[colAmount.Name].Value?.ToString() ?? string.Empty);

                if (amount < 0)
                {
                    row.Cells[colAmount.Name].Style.ForeColor = Color.Red;
                    row.Cells[colAmount.Name].Style.SelectionForeColor = Color.Red;
                }

                var paidAmount = Domain.Helpers.Parse.ToDecimal(row.Cells[colPaidAmount.Name].Value?.ToString() ?? string.Empty);

                if (paidAmount < 0)
                {
                    row.Cells[colPaidAmount.Name].Style.ForeColor = Color.Red;
                    row.Cells[colPaidAmount.Name].Style.SelectionForeColor = Color.Red;
                }

                if (amount < 0 || paidAmount < 0)
                {
                    invalidRows += 1;
                }
            }

            if (invalidRows > 0)
            {
                lblInvalidRowValue.Text = string.Format(Properties.Resources.InvalidAmountOnCustomers_, invalidRows);
                lblInvalidRowValue.Visible = true;
            }
            else
            {
                lblInvalidRowValue.Visible = false;
            }

        }

        /// <summary>
        /// Empty handlers that the designer attaches; removing one also means removing its hookup
        /// in InitializeComponent.
        /// </summary>
        private void flowLayoutPanel2_Paint(object sender, PaintEventArgs e)
        {
        }

        private void flowLayoutPanel5_Paint(object sender, PaintEventArgs e)
        {
        }

        private void lblInvalidRowValue_Click(object sender, EventArgs e)
        {
        }
    }
}

/*
 * Lets the user pick Excel or CSV files of bank payment lines, checks each line against the
 * system's records, shows the result in three grids, and on save sends one record per file and can
 * move each file into a done folder. Browsing builds one model per file in the shared models list,
 * fills it through the verification and consumer APIs, and then redraws the currency summary, the
 * line detail grid and the file list, in that order. The file list redraw looks up each file's
 * checksum and sets _isExist, which InValid reads before saving. Load runs Bind, then Read, then
 * InitEvent, so the saved done-folder setting is in place before the label that shows it is
 * refreshed. Save copies the note into every model, adds each model through the API, moves files
 * if asked, and stores the move settings.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Validator = Zentalia.Component.Helpers.Validator;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Payment.Helpers;
using Zentalia.Payment.Logics;
using Zentalia.Payment.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Resources = Zentalia.Payment.Properties.Resources;

namespace Zentalia.Payment.Interfaces
{
    /// <summary>
    /// Implements ILongDialog, so the host reads Flag, Model and ModelId and calls Save. Only the
    /// Add flag sends anything, and Copy just closes.
    /// </summary>
    public class PaymentGatewayOperationVerifyDialog : ExDialog, ILongDialog<PaymentGatewayOperationVerify>
    {
        /// <summary>
        /// Holds one model per chosen file, matched by FilesPath. Picking the same path again
        /// replaces its model, and removal also goes by path.
        /// </summary>
        List<PaymentGatewayOperationVerify> models = new List<PaymentGatewayOperationVerify>();
        /// <summary>
        /// Cache of consumer names that grows across browses. Only codes not already in it are
        /// queried, and removing a file does not shrink it.
        /// </summary>
        List<ConsumerInfo> consumerInfos = new List<ConsumerInfo>();
        public string DoneFolder { get; set; } = "";
        /// <summary>
        /// Either the x_DoneFolder_Str marker, which means a DONE folder beside each file, or a
        /// folder the user chose. It is empty until one is picked or restored, is loaded in Bind
        /// and is written back to settings in Save.
        /// </summary>
        private string _doneFolderDirectory { get; set; } = "";

        public PaymentGatewayOperationVerifyDialog()
        {
            InitializeComponent();

            // The title always uses the Add wording, whatever Flag is set to later.
            Text = ControlExt.GetTextDialog(GeneralProcess.Add, Zentalia.Domain.Resources.PaymentGatewayOperationVerify);
        }

        public GeneralProcess Flag { get; set; }
        public PaymentGatewayOperationVerify Model { get; set; }

        /// <summary>
        /// Prefers Model's Id, then the first file model's Id, then 0. Models built by browsing
        /// start with Id 0, so this stays 0 unless Model is set from outside.
        /// </summary>
        public long ModelId => Model?.Id ?? models?.FirstOrDefault()?.Id ?? 0;

        /// <summary>
        /// Restores the move-file checkbox and done folder from user settings. It must run before
        /// InitEvent, whose last step renders the folder label from _doneFolderDirectory.
        /// </summary>
        public void Bind()
        {
            _chkMoveDoneFile.Checked = Zentalia.Payment.Properties.Settings.Default.VERIFY_PAYMENT_GATEWAY_CHECKED_MOVE_FILE;
            _doneFolderDirectory = Zentalia.Payment.Properties.Settings.Default.VERIFY_PAYMENT_GATEWAY_MOVE_FILE_DIRECTORY;
        }

        /// <summary>
        /// Called once from Load, so each handler attached here is attached only once. It sets grid
        /// numbering and formats, then renders the done-folder label.
        /// </summary>
        public void InitEvent()
        {
            dgvFilePaths.AllowRowNumber = true;
            dgv.AllowRowNotFound = true;
            dgv.AllowRowNumber = true;
            dgvFilePaths.ChangeCursor(Cursors.Hand, _colRemove);
            dgvFilePaths.FormatWith(string.Empty, DataGridViewContentAlignment.MiddleRight, colRecordTotal);

            dgvFilePaths.CellContentClick += dgvFilePaths_CellContentClick;

            // colResult is bound to Status and takes its icon from this image list.
            colResult.ImageList = Conts.PGOperationVerifyImageList;
            colTotalResult.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            colAmount.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.U], DataGridViewContentAlignment.MiddleRight, colAmountFromBank);
            // colTransDate and colSettleDate have no data property. Their text is written in
            // Dgv_DataBindingComplete, and the format set here matches the one used there.
            colTransDate.FormatWith(FormatHelper.DateTime[FormatHelper.DateTimeType.TD], DataGridViewContentAlignment.MiddleCenter, colTransDateFromBank, colSettleDate);
            colCSAmount.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.U], DataGridViewContentAlignment.MiddleRight, colTotalAmountFromBank);

            // Fires each time DrawDetailResultDgv assigns a new DataSource, so the date text is
            // rebuilt with every redraw.
            dgv.DataBindingComplete += Dgv_DataBindingComplete;

            txtNote.RegisterPrimaryInput();

            // applyResources has to come first, because the label refresh shows
            // btnDefaultDoneDirectory.Text when the default marker is selected.
            applyResources();
            refreshDoneFolderDirectoryLabel();
        }

        private void applyResources()
        {
            btnDefaultDoneDirectory.Text = "DEFAULT (xyz/DONE)";
            btnChooseDoneDirectory.Text = Zentalia.Domain.Resources.Choose;
        }

        /// <summary>
        /// Returns true to block saving. It checks in order: no file loaded; a file whose checksum
        /// is already known, which needs a Yes answer; and moving switched on with no folder
        /// chosen, which flags the folder label.
        /// </summary>
        public bool InValid()
        {
            if (models?.Any() != true)
            {
                MsgBox.ShowWarning(string.Format(Zentalia.Domain.Resources.PleaseChoose_, Resources.File), Zentalia.Domain.Resources.NotAllow);
                return true;
            }
            // _isExist comes from the last DrawFileSummary run, so the user is asked again on
            // every save attempt while such a file stays in the list.
            if (_isExist) 
            {
                var result = MsgBox.ShowQuestion(Zentalia.Domain.Resources.MsgFileAlreadyUploaded);
                if (result != DialogResult.Yes)
                {
                    return true;
                }
            }
            // A folder is required only when moving is switched on. An empty folder with the
            // checkbox cleared passes.
            if (string.IsNullOrEmpty(_doneFolderDirectory) == true && _chkMoveDoneFile.Checked == true)
            {
                Validator.ShowValidation(_lblDoneFolderDirectory, string.Format(Zentalia.Domain.Resources.MsgPleaseSelectValue_, Resources.DoneFolderForUploadedFiles));
                return true;
            }
            return false;
        }

        /// <summary>
        /// Fails when the detail grid has no rows, or when any summary row carries currency id 0.
        /// That is the value DrawResult writes when no currency code matched, and the check stops
        /// at the first such row.
        /// </summary>
        private bool inValidLine()
        {
            bool isInvalid = false;
            if (dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow).Count() < 1)
            {
                MsgBox.ShowWarning(Zentalia.Domain.Resources.MsgPleaseInputData, Text);
                return true;
            }
            foreach (DataGridViewRow row in dgvResult.Rows.OfType<DataGridViewRow>())
            {
                // The cell holds currency?.Id ?? 0 as written by DrawResult, so 0 marks a bank
                // currency code with no match.
                if ((int)row.Cells[colCSCurrencyId.Name].Value == 0)
                {
                    string currency = row.Cells[colCSCurrency.Name].Value.ToString();
                    row.Cells[colCSCurrency.Name].ErrorText = "Currency " + currency + " not found!!";
                    MsgBox.ShowWarning("មានរូបបិយ័ណ្ណ មិនមានក្នុងប្រព័ន្ធ! សូមពិនិត្យឡើងវិញ។", Text);
                    return true;
                }
            }
            return isInvalid;
        }

        /// <summary>
        /// Nothing is loaded here. The dialog starts with an empty models list, and only the browse
        /// button fills it.
        /// </summary>
        public void Read()
        {
        }

        /// <summary>
        /// Handles the save button. It returns early for Copy, while any grid or the button is
        /// busy, and when InValid blocks; otherwise it runs the add-and-move loop and then stores
        /// the settings.
        /// </summary>
        public async void Save()
        {
            if (Flag == GeneralProcess.Copy)
            {
                Close();
                return;
            }
            // Keeps a second click from starting another save while a browse or an earlier save is
            // still running.
            if (Executing || dgv.Executing || btnSave.Executing)
            {
                return;
            }
            if (InValid())
            {
                return;
            }
            // Copies the note into every model before the loop, so all records saved in one go
            // carry the same note.
            Write();
            var isSaved = await btnSave.RunAsync(() =>
            {
                // Any flag other than Add reaches return true without sending anything.
                if (Flag == GeneralProcess.Add)
                {
                    List<string> fileErrs = new List<string>();
                    foreach (var model in models)
                    {
                        // Each record is added before its file is moved, and a failed move does
                        // not take the add back. If Add throws, the loop stops there, so later
                        // models are neither added nor moved.
                        PaymentGatewayOperationVerifyAPI.Instance.Add(model);

                        #region Move File 

                        // The try covers only the move, so a locked or missing file is collected
                        // and the loop goes on to the next model.
                        try
                        {
                            if (model != null && _chkMoveDoneFile.Checked)
                            {
                                var filePath = model.FilesPath;
                                var fileBasePath = Path.GetDirectoryName(filePath);
                                // With the default marker, each file goes to a DONE folder under
                                // its own folder, so files from two folders end up in two DONE
                                // folders. Otherwise every file goes to the single chosen folder.
                                var doneFolderDirectory = getDoneFolderDirectory(fileBasePath);

                                if (!Directory.Exists(doneFolderDirectory))
                                    Directory.CreateDirectory(doneFolderDirectory);

                                // The new path comes from MediaAPI.RenameDuplicateFileName, given
                                // the target folder and the original path.
                                var newPath = MediaAPI.RenameDuplicateFileName(doneFolderDirectory, model.FilesPath);
                                File.Move(filePath, newPath);
                            }
                        }
                        catch (Exception)
                        {
                            fileErrs.Add(model.FilesPath);
                            continue;
                        }

                        #endregion
                    }

                    // Failed paths are joined with " | ". For example, two failures give "a.csv |
                    // b.csv" in a single warning, and the lambda still returns true.
                    if (fileErrs != null && fileErrs.Any())
                    {
                        var invalidFilePaths = string.Join(" | ", fileErrs);
                        MsgBox.ShowWarning(string.Format(Resources.MsgFile_IsInUseCanNot_, invalidFilePaths, Resources.Move), Zentalia.Domain.Resources.NotAllow);
                    }
                }
                return true;
            }, false, false, null, null, null, dgv);
            // The button stays disabled after any run. Only DrawFileSummary or the force-upload
            // checkbox turns it back on.
            btnSave.Enabled = false;
            // Settings are stored after every attempt that passed InValid, including one whose run
            // returned false.
            Zentalia.Payment.Properties.Settings.Default.VERIFY_PAYMENT_GATEWAY_CHECKED_MOVE_FILE = _chkMoveDoneFile.Checked;
            Zentalia.Payment.Properties.Settings.Default.VERIFY_PAYMENT_GATEWAY_MOVE_FILE_DIRECTORY = _doneFolderDirectory;
            Zentalia.Payment.Properties.Settings.Default.Save();
            // Setting DialogResult on a modal form closes it. This happens only when the run
            // reported true.
            if (isSaved)
                DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Runs the action on the grid's UI thread through Invoke when called from another thread,
        /// and directly otherwise. Invoke waits until the action is done.
        /// </summary>
        private void InvokeRequireDatagridview(DataGridView dgv, System.Action action)
        {
            if (dgv.InvokeRequired)
            {
                dgv.Invoke((MethodInvoker)(() =>
                {
                    action.Invoke();
                }));
            }
            else
            {
                action.Invoke();
            }
        }

        public void ViewChangeLog()
        {
        }

        #region Control Event

        /// <summary>
        /// Wired to btnSave's Click in the designer code.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Rebuilds the summary grid from the details of all models, grouped by the bank-side
        /// currency code. Each group gives one row with its system total, bank total and a
        /// non-error count over all lines.
        /// </summary>
        void DrawResult()
        {
            dgvResult.Rows.Clear();
            if (models?.Any() == true)
            {
                foreach (var group in models.SelectMany(x => x.Details).GroupBy(x => x.TargetCurrency))
                {
                    var rIndex = dgvResult.Rows.Add();
                    var row = dgvResult.Rows[rIndex];
                    // A code with no match leaves Id 0 and an empty code in the row.
                    var currency = ShareAPI.Instance.Currencies.FirstOrDefault(x => x.Code == group.Key || x.Code == group.Key);
                    row.Cells[colCSCurrencyId.Name].Value = currency?.Id ?? 0;
                    row.Cells[colCSCurrency.Name].Value = currency?.Code ?? string.Empty;
                    // Two USD lines with system amounts 100 and 50 and bank amounts 100 and 40
                    // give 150 in this column and 140 in the bank column.
                    row.Cells[colCSAmount.Name].Value = group.Sum(x => x.SourceAmount);
                    row.Cells[colTotalAmountFromBank.Name].Value = group.Sum(x => x.TargetAmount);

                    var total = group.Count();
                    // Warning lines count as successes. For example, 3 lines with one Error show
                    // "2/3" in red, and only when every line counts is the text blue.
                    var successTotal = group.Count(x => x.Status != PaymentGatewayOperationVerifyStatus.Error);
                    row.Cells[colTotalResult.Name].Value = $"{successTotal}/{total}";
                    if (successTotal == total)
                    {
                        row.Cells[colTotalResult.Name].Style.ForeColor = row.Cells[colTotalResult.Name].Style.SelectionForeColor = Color.Blue;
                    }
                    else
                    {
                        row.Cells[colTotalResult.Name].Style.ForeColor = row.Cells[colTotalResult.Name].Style.SelectionForeColor = Color.Red;
                    }
                }
            }
        }

        /// <summary>
        /// For each chosen file this drops any model with the same path, builds a new model marked
        /// Success, reads the checksum and rows, and verifies the rows in the background. Then it
        /// redraws all three grids and lists files that failed.
        /// </summary>
        private async void BtnBrowse__Click(object sender, EventArgs e)
        {
            var openFileDialog = new OpenFileDialog();
            openFileDialog.Multiselect = true;
            // OpenFileDialog expects description|pattern pairs joined by "|", so the combined
            // filter comes first, followed by the two filters from Conts.
            openFileDialog.Filter = string.Join("|", new string[]
            {
                    "All File (Excel & CSV)|*.xls;*.xlsx;*.csv",
                    Conts.FileExtensionFilter[Conts.FileExtension.xls],
                    Conts.FileExtensionFilter[Conts.FileExtension.csv],
            });
            if (openFileDialog.ShowDialog() == DialogResult.OK && openFileDialog.ValidateNames)
            {
                List<string> invalidFiles = new List<string>();
                PaymentGatewayOperationVerify model;
                string directory;
                foreach (var fileName in openFileDialog.FileNames)
                {
                    // Find inc
                    if (models.Any(x => x.FilesPath == fileName))
                    {
                        // A row exists only for files already drawn into the file grid. Passing
                        // false skips the confirmation, since the file is being reloaded rather
                        // than dropped.
                        var first = dgvFilePaths.Rows.OfType<DataGridViewRow>().FirstOrDefault(x => x.Cells[colFilePath.Name].Value?.ToString() == fileName);
                        if (first != null)
                        {
                            removeFile(first, false);
                        }
                    }

                    // Insc
                    model = new PaymentGatewayOperationVerify
                    {
                        Id = 0,
                        Title = Path.GetFileName(fileName),
                        FilesPath = fileName,
                        Status = PaymentGatewayOperationVerifyStatus.Success,
                        Details = new List<PaymentGatewayOperationVerifyDetail>(),
                    };
                    // The full path is kept so the catch below can report which file failed.
                    var fileInfo = new FileInfo(fileName);
                    directory = fileInfo.FullName;
                    try
                    {
                        // A file that cannot be read (locked by another program) is reported with
                        // the others below.
                        model.CheckSum = PaymentGatewayOperationVerifyAPI.Instance.CalculateCheckSum(fileName);
                        // A file whose rows cannot be mapped throws here and is reported in the
                        // warning like an unreadable one.
                        var entries = fileInfo.ToListModel<PGVerifyExternalModel>(new PGVerifyExternalEntryMappingModel());
                        // The lambda changes model, model.Details and consumerInfos. Its result is
                        // awaited before the next file starts, so files are verified one at a
                        // time.
                        var verified = await dgv.RunAsync(() =>
                        {
                            PGVerifyParam pGVerifyParam = new PGVerifyParam()
                            {
                                Consumers = entries.Select(x => new PGVerifyConsumerParam()
                                {
                                    BankRef = x.BankRef,
                                    ConsumerCode = x.ConsumerCode
                                }).ToList(),
                            };
                            // One Verify call per file sends every BankRef and ConsumerCode pair
                            // and returns the matching system-side records.
                            List<PaymentGatewayOperationVerifyDetail> details = PaymentGatewayOperationVerifyAPI.Instance.Verify(pGVerifyParam);

                            // Query Consumer
                            var consumerCodes = entries.Where(x => !consumerInfos.Any(c => c.Code == x.ConsumerCode)).Select(x => x.ConsumerCode).ToList();
                            if (consumerCodes != null && consumerCodes.Any())
                            {
                                var consumerInfoByCodes = ConsumerAPI.Instance.ConsumerInfo(new ConsumerInfoParam() { Codes = consumerCodes });
                                if (consumerInfoByCodes != null && consumerInfoByCodes.Any())
                                {
                                    consumerInfos.AddRange(consumerInfoByCodes);
                                }
                            }

                            foreach (var entity in entries)
                            {
                                PaymentGatewayOperationVerifyDetail detail = new PaymentGatewayOperationVerifyDetail();
                                // A line matches on both RefNo and ConsumerCode, and the first
                                // match wins. Two file lines with the same pair are checked
                                // against the same system record.
                                var pgv = details.FirstOrDefault(x => x.RefNo == entity.BankRef && x.ConsumerCode == entity.ConsumerCode);
                                if (pgv != null)
                                {
                                    // pgv.CopyTo(detail) fills the new detail from the matched
                                    // system record before the bank-side values are set.
                                    pgv.CopyTo(detail);
                                }

                                // The bank values from the file always fill the Target fields,
                                // whether the line matched or not.
                                detail.TargetTransDate = entity.TransDate;
                                detail.TargetAmount = entity.Amount;
                                detail.TargetCurrency = entity.Currency;

                                // Checks run in order: amount, currency, transaction day, settle
                                // day. The first failure sets the message. Only the first three
                                // mark the whole file Error; a settle-day difference is just a
                                // Warning. Times of 09:00 and 17:30 on the same day pass, because
                                // only .Date is compared.
                                if (pgv != null)
                                {
                                    if (detail.SourceAmount != detail.TargetAmount)
                                    {
                                        model.Status = PaymentGatewayOperationVerifyStatus.Error;
                                        detail.Status = PaymentGatewayOperationVerifyStatus.Error;
                                        detail.Message = Resources.MsgIncorrectAmount;
                                    }
                                    else if (detail.SourceCurrency != detail.TargetCurrency)
                                    {
                                        model.Status = PaymentGatewayOperationVerifyStatus.Error;
                                        detail.Status = PaymentGatewayOperationVerifyStatus.Error;
                                        detail.Message = Resources.MsgIncorrectCurrency;
                                    }
                                    else if (detail.SourceTransDate.Date != detail.TargetTransDate.Date)
                                    {
                                        model.Status = PaymentGatewayOperationVerifyStatus.Error;
                                        detail.Status = PaymentGatewayOperationVerifyStatus.Error;
                                        detail.Message = Resources.MsgIncorrectTransDate;
                                    }
                                    else if (detail.SettleDate.Date != detail.TargetTransDate.Date)
                                    {
                                        detail.Status = PaymentGatewayOperationVerifyStatus.Warning;
                                        detail.Message = Resources.MsgIncorrectSettleDate;
                                    }
                                    else
                                    {
                                        detail.Status = PaymentGatewayOperationVerifyStatus.Success;
                                        detail.Message = string.Empty;
                                    }
                                }
                                else
                                {
                                    model.Status = PaymentGatewayOperationVerifyStatus.Error;
                                    detail.Status = PaymentGatewayOperationVerifyStatus.Error;
                                    detail.Message = Resources.MsgNotSettleAmount;
                                    detail.ConsumerCode = detail.ConsumerCode ?? entity.ConsumerCode;
                                    detail.RefNo = detail.RefNo ?? entity.BankRef;
                                    detail.SourceCurrency = detail.SourceCurrency ?? string.Empty;
                                }
                                // Every entry adds exactly one detail, so a file read without
                                // error has as many details as rows.
                                model.Details.Add(detail);
                            }

                            return true;
                        }, invisible: true);
                        // RunAsync hands back false when the verification threw; such a file is
                        // handled as one that could not be read.
                        if (!verified)
                            throw new Exception();
                    }
                    catch (Exception)
                    {
                        // Marks the whole file Error and keeps its path for the warning that
                        // follows the redraws.
                        model.Status = PaymentGatewayOperationVerifyStatus.Error;
                        invalidFiles.Add(directory);
                    }
                    finally
                    {
                        // This runs in finally, so the model is added even when reading or
                        // verifying the file failed. The file then still appears in the list, with
                        // whatever details were added before the failure and the status Error, and
                        // its path is reported in the warning below. A file whose checksum cannot
                        // be read is taken back out of the list by DrawFileSummary.
                        models.Add(model);
                    }
                }
                // DrawFileSummary is async void. Its checksum lookups keep running after this call
                // returns, so the warning below can appear before they finish.
                DrawResult();
                DrawDetailResultDgv();
                DrawFileSummary();
                if (invalidFiles.Any())
                {
                    // Failed paths are listed one per line under the format message.
                    string invalideDirectory = string.Join(Environment.NewLine, invalidFiles);
                    MsgBox.ShowWarning(ErrResx.InvalideDataFormatInList + " " + Environment.NewLine + " " + invalideDirectory, Text);
                }
            }
        }

        /// <summary>
        /// Left-joins every detail to the cached consumers by code, so a detail with no cached
        /// consumer still shows, with an empty name. Each cached consumer with that code yields its
        /// own row.
        /// </summary>
        private void DrawDetailResultDgv()
        {
            var consumers = models.SelectMany(x => x.Details).GroupJoin(consumerInfos, pgv => pgv.ConsumerCode, con => con.Code, (pgv, jCon) => new { pgv, jCon })
                              .SelectMany(a => a.jCon.DefaultIfEmpty(), (a, con) => new PGVerifyDetailView
                              {
                                  Id = a.pgv.Id,
                                  PaymentGatewayOperationVerifyId = a.pgv.PaymentGatewayOperationVerifyId,
                                  RefNo = a.pgv.RefNo,
                                  ConsumerCode = a.pgv.ConsumerCode,
                                  ConsumerName = con == null ? "" : con.Name,
                                  SourceTransDate = a.pgv.SourceTransDate,
                                  SourceAmount = a.pgv.SourceAmount,
                                  SourceCurrency = a.pgv.SourceCurrency,
                                  TargetTransDate = a.pgv.TargetTransDate,
                                  TargetAmount = a.pgv.TargetAmount,
                                  TargetCurrency = a.pgv.TargetCurrency,
                                  SettleDate = a.pgv.SettleDate,
                                  Status = a.pgv.Status,
                                  Message = a.pgv.Message,
                                  CreatedBy = a.pgv.CreatedBy,
                                  RowDate = a.pgv.RowDate
                              }).ToList();

            // Assigning the list fires DataBindingComplete, which writes the date text columns.
            dgv.DataSource = consumers;
        }

        /// <summary>
        /// Set by DrawFileSummary when any listed file's checksum is already recorded. It is read
        /// by InValid and decides whether the force-upload controls show.
        /// </summary>
        bool _isExist = false;
        /// <summary>
        /// Rebuilds the file grid from models, then checks each file's checksum against the API and
        /// marks files already sent in red with the HasBeenUploaded status. It then sets the
        /// force-upload controls and whether save is enabled.
        /// </summary>
        private async void DrawFileSummary()
        {
            _isExist = false;

            // ReocordTotal must match colRecordTotal's DataPropertyName. For example, 8 non-error
            // lines out of 10 show "8 / 10".
            dgvFilePaths.DataSource = models.Select(x => new { FilePath = x.FilesPath, ReocordTotal = $"{x.Details.Count(d => d.Status != PaymentGatewayOperationVerifyStatus.Error)} / {x.Details.Count}" }).ToList();
            
            string currentFile = "";
            try
            {
                foreach (DataGridViewRow row in dgvFilePaths.Rows.OfType<DataGridViewRow>())
                {
                    // currentFile records which file was being checked, so the catch drops only
                    // that file.
                    var filePath = row.Cells[colFilePath.Name].Value.ToString();
                    currentFile = filePath;
                    // The checksum is computed on the calling thread, while the lookup runs
                    // through btnBrowse_.RunAsync, which marks the browse button busy.
                    var chksum = PaymentGatewayOperationVerifyAPI.Instance.CalculateCheckSum(filePath);
                    var validateChecksum = await btnBrowse_.RunAsync(() => PaymentGatewayOperationVerifyAPI.Instance.ValidateCheckSum(chksum));
                    if (validateChecksum == true)
                    {
                        row.Cells[colStatus.Name].Value = Zentalia.Domain.Resources.HasBeenUploaded;
                        row.DefaultCellStyle.ForeColor = Color.Red;
                        row.DefaultCellStyle.SelectionForeColor = Color.Red;
                        _isExist = true;
                    }
                    else
                    {
                        row.Cells[colStatus.Name].Value = Zentalia.Domain.Resources.Correct;
                    }
                }
            }
            catch (Exception ex)
            {
                // After showing the error, the failing file's model is removed and the file grid
                // is drawn again from the rest of the models.
                MsgBox.ShowException(ex);
                models.RemoveAll(x => x.FilesPath == currentFile);
                DrawFileSummary(); // ReDraw again
            }

            // With a file already sent, save stays available only while force upload is ticked.
            // Otherwise save is enabled.
            lblFileAlreadyUploaded.Visible = _isExist;
            chkForceUpload.Visible = lblFileAlreadyUploaded.Visible = _isExist;
            if (chkForceUpload.Visible)
            {
                btnSave.Enabled = chkForceUpload.Checked;
            }
            else
            {
                btnSave.Enabled = true;
            }
        }

        #endregion

        /// <summary>
        /// Copies the note into every model. Save calls this just before sending.
        /// </summary>
        public void Write()
        {
            foreach (var model in models)
            {
                model.Note = txtNote.Text;
            }
        }

        /// <summary>
        /// Header and row-header clicks come with index -1 and are ignored. Only the remove column
        /// acts.
        /// </summary>
        private void dgvFilePaths_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == -1 || e.RowIndex == -1)
            {
                return;
            }
            var row = dgvFilePaths.Rows[e.RowIndex];
            if (e.ColumnIndex == _colRemove.Index)
            {
                removeFile(row);
            }
        }

        /// <summary>
        /// Does nothing while any grid or save is busy. When askForRemove is true it needs a Yes
        /// answer, then removes the models with the row's path and redraws the file, detail and
        /// summary grids.
        /// </summary>
        private void removeFile(DataGridViewRow row, bool askForRemove = true)
        {
            if (dgv.Executing || btnSave.Executing || dgvFilePaths.Executing)
            {
                return;
            }
            bool isRemove = true;
            if (askForRemove && MsgBox.ShowQuestion(Zentalia.Domain.Resources.AreYouSureYouWantToExcludeThisFile, Text) != DialogResult.Yes)
            {
                isRemove = false;
            }

            if (isRemove)
            {
                string filePath = row.Cells[colFilePath.Name].Value.ToString();
                models.RemoveAll(x => x.FilesPath == filePath);
                DrawFileSummary();
                DrawDetailResultDgv();
                DrawResult();
            }
        }

        #region Move Folder

        /// <summary>
        /// Puts the menu just below the label with the right edges aligned. A label 226 wide and a
        /// menu 191 wide put the menu 35 pixels right of the label's left edge.
        /// </summary>
        private void _lblDoneFolderDirectory_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (btnSave.Executing)
            {
                return;
            }
            var point = _lblDoneFolderDirectory.PointToScreen(new Point(_lblDoneFolderDirectory.Width - chooseDoneFolderMenuStrip.Width, 0))
                + new Size(0, _lblDoneFolderDirectory.Height);
            chooseDoneFolderMenuStrip.Show(point);
        }

        private void refreshDoneFolderDirectoryLabel()
        {
            // Shows the default menu text when the marker is selected, and the folder path
            // otherwise.
            var description = _doneFolderDirectory == x_DoneFolder_Str ? btnDefaultDoneDirectory.Text : _doneFolderDirectory;
            Validator.HideValidation(_lblDoneFolderDirectory);
            _lblDoneFolderDirectory.Text = string.Format(Resources.DoneFolderForUploadedFiles_, description);
        }

        /// <summary>
        /// This is the handler the designer attaches to LinkClicked. It places the menu the same
        /// way.
        /// </summary>
        private void _lblDoneFolderDirectory_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if(btnSave.Executing)
            {
                return;
            }
            var point = _lblDoneFolderDirectory.PointToScreen(new Point(_lblDoneFolderDirectory.Width - chooseDoneFolderMenuStrip.Width, 0))
                + new Size(0, _lblDoneFolderDirectory.Height);
            chooseDoneFolderMenuStrip.Show(point);
        }

        /// <summary>
        /// A marker compared by value, not a path that is opened. It is stored in settings as it is
        /// and means a DONE folder beside each file.
        /// </summary>
        private string x_DoneFolder_Str
        {
            get { return "rootdir_//x_//DONE"; }
        }

        /// <summary>
        /// Picking a folder also ticks the move checkbox, so the choice takes effect without
        /// another step.
        /// </summary>
        private void btnChooseDoneDirectory_Click(object sender, EventArgs e)
        {
            var folderBrowser = new FolderBrowserDialog();
            if (folderBrowser.ShowDialog() == DialogResult.OK)
            {
                _doneFolderDirectory = folderBrowser.SelectedPath;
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
        /// With the marker, this appends "//DONE" to the file's own folder; otherwise it returns
        /// the chosen folder unchanged.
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
        /// The box is visible only when DrawFileSummary found a file already sent, so this toggles
        /// save only in that case.
        /// </summary>
        private void chkForceUpload_CheckedChanged(object sender, EventArgs e)
        {
            btnSave.Enabled = chkForceUpload.Checked;
        }

        /// <summary>
        /// The order matters: Bind restores the settings before InitEvent renders the folder label
        /// from them.
        /// </summary>
        private void PaymentGatewayOperationVerifyDialog_Load(object sender, EventArgs e)
        {

            Bind();
            Read();
            InitEvent();
        }

        #endregion

        /// <summary>
        /// Writes the displayed transaction and settle dates from the hidden _TMP columns. A null,
        /// Consts.MIN_DATE or DateTime.MinValue value shows "-", and anything else uses the TD
        /// format.
        /// </summary>
        private void Dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // The cast expects the cell to hold a DateTime or null, and a null cell falls back
                // to Consts.MIN_DATE, which then shows "-".
                var transDateTMP = (DateTime?)(row.Cells[colTransDate_TMP.Name].Value ?? Consts.MIN_DATE);
                if (transDateTMP == Consts.MIN_DATE || transDateTMP == DateTime.MinValue)
                    row.Cells[colTransDate.Name].Value = "-";
                else row.Cells[colTransDate.Name].Value = transDateTMP.Value.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.TD]);

                var settleDateTMP = (DateTime?)(row.Cells[colSettleDate_TMP.Name].Value ?? Consts.MIN_DATE);
                if (settleDateTMP == Consts.MIN_DATE || settleDateTMP == DateTime.MinValue)
                    row.Cells[colSettleDate.Name].Value = "-";
                else row.Cells[colSettleDate.Name].Value = settleDateTMP.Value.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.TD]);

            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Owns the context menu strip, which the designer creates with this container, and is
        /// disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the file grid and summary grid on top, the detail grid filling the
        /// middle, the move-file row and the buttons at the bottom. It also wires the Click,
        /// CheckedChanged, LinkClicked and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bottomPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblFileAlreadyUploaded = new Zentalia.Component.ExLabel();
            this.chkForceUpload = new System.Windows.Forms.CheckBox();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha2 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha3 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha4 = new Zentalia.Component.ColorWithAlpha();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.btnBrowse_ = new Zentalia.Component.ExButtonLoading();
            this.colorWithAlpha5 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha6 = new Zentalia.Component.ColorWithAlpha();
            this.dgvResult = new Zentalia.Component.ExDataGridView();
            this.colCSCurrencyId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCSCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCSAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalAmountFromBank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblSummaryData = new Zentalia.Component.ExLabel();
            this.panelDetail = new System.Windows.Forms.Panel();
            this.dgv = new Zentalia.Component.ExDataGridView();
            this.moveFilePanel = new System.Windows.Forms.FlowLayoutPanel();
            this._lblDoneFolderDirectory = new Zentalia.Component.Components.ExLinkLabel();
            this._chkMoveDoneFile = new System.Windows.Forms.CheckBox();
            this.chooseDoneFolderMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnDefaultDoneDirectory = new System.Windows.Forms.ToolStripMenuItem();
            this.btnChooseDoneDirectory = new System.Windows.Forms.ToolStripMenuItem();
            this.topPanel = new System.Windows.Forms.Panel();
            this.topLeftPanel = new System.Windows.Forms.Panel();
            this.dgvFilePaths = new Zentalia.Component.ExDataGridView();
            this.colFilePath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRecordTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._colRemove = new System.Windows.Forms.DataGridViewImageColumn();
            this.topRightPanel = new System.Windows.Forms.Panel();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrencyId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBankRef = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConsumerCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTransDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTransDateFromBank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmountFromBank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrencyFromBank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSettleDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colResult = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colMessage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTransDate_TMP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSettleDate_TMP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.container.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).BeginInit();
            this.panelDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.moveFilePanel.SuspendLayout();
            this.chooseDoneFolderMenuStrip.SuspendLayout();
            this.topPanel.SuspendLayout();
            this.topLeftPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFilePaths)).BeginInit();
            this.topRightPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.BackColor = System.Drawing.Color.WhiteSmoke;
            this.container.Controls.Add(this.panelDetail);
            this.container.Controls.Add(this.topPanel);
            this.container.Controls.Add(this.moveFilePanel);
            this.container.Controls.Add(this.bottomPanel);
            this.container.Size = new System.Drawing.Size(920, 599);
            this.container.Text = "container";
            // 
            // bottomPanel
            // 
            this.bottomPanel.BackColor = System.Drawing.Color.Transparent;
            this.bottomPanel.Controls.Add(this.flowLayoutPanel3);
            this.bottomPanel.Controls.Add(this.flowLayoutPanel2);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(1, 662);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Padding = new System.Windows.Forms.Padding(2);
            this.bottomPanel.Size = new System.Drawing.Size(1348, 36);
            this.bottomPanel.TabIndex = 23;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(784, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(562, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(485, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = "Q";
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(381, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = "S";
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.lblFileAlreadyUploaded);
            this.flowLayoutPanel2.Controls.Add(this.chkForceUpload);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(493, 32);
            this.flowLayoutPanel2.TabIndex = 2;
            // 
            // lblFileAlreadyUploaded
            // 
            this.lblFileAlreadyUploaded.AutoSize = true;
            this.lblFileAlreadyUploaded.Font = new System.Drawing.Font("Khmer OS System", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFileAlreadyUploaded.ForeColor = System.Drawing.Color.Red;
            this.lblFileAlreadyUploaded.Location = new System.Drawing.Point(3, 5);
            this.lblFileAlreadyUploaded.Margin = new System.Windows.Forms.Padding(3, 5, 6, 0);
            this.lblFileAlreadyUploaded.Name = "lblFileAlreadyUploaded";
            this.lblFileAlreadyUploaded.Required = false;
            this.lblFileAlreadyUploaded.Size = new System.Drawing.Size(202, 25);
            this.lblFileAlreadyUploaded.TabIndex = 0;
            this.lblFileAlreadyUploaded.Text = "មានឯកសារធ្លាប់បានបញ្ជូនរួច!";
            this.lblFileAlreadyUploaded.Visible = false;
            // 
            // chkForceUpload
            // 
            this.chkForceUpload.AutoSize = true;
            this.chkForceUpload.Location = new System.Drawing.Point(214, 7);
            this.chkForceUpload.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.chkForceUpload.Name = "chkForceUpload";
            this.chkForceUpload.Size = new System.Drawing.Size(97, 23);
            this.chkForceUpload.TabIndex = 2;
            this.chkForceUpload.Text = "ព្យាយាមបញ្ជូន";
            this.chkForceUpload.UseVisualStyleBackColor = true;
            this.chkForceUpload.Visible = false;
            this.chkForceUpload.CheckedChanged += new System.EventHandler(this.chkForceUpload_CheckedChanged);
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = System.Drawing.Color.White;
            this.colorWithAlpha1.Parent = null;
            // 
            // colorWithAlpha2
            // 
            this.colorWithAlpha2.Alpha = 255;
            this.colorWithAlpha2.Color = System.Drawing.Color.White;
            this.colorWithAlpha2.Parent = null;
            // 
            // colorWithAlpha3
            // 
            this.colorWithAlpha3.Alpha = 255;
            this.colorWithAlpha3.Color = System.Drawing.SystemColors.ControlLightLight;
            this.colorWithAlpha3.Parent = null;
            // 
            // colorWithAlpha4
            // 
            this.colorWithAlpha4.Alpha = 255;
            this.colorWithAlpha4.Color = System.Drawing.Color.WhiteSmoke;
            this.colorWithAlpha4.Parent = null;
            // 
            // lblNote
            // 
            this.lblNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(38, 118);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(57, 19);
            this.lblNote.TabIndex = 27;
            this.lblNote.Text = "កត់ចំណាំ";
            // 
            // txtNote
            // 
            this.txtNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNote.Location = new System.Drawing.Point(122, 117);
            this.txtNote.Margin = new System.Windows.Forms.Padding(2);
            this.txtNote.MaxLength = 1000;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(477, 40);
            this.txtNote.TabIndex = 1;
            // 
            // btnBrowse_
            // 
            this.btnBrowse_.BackgroundImage = Resources.img_more;
            this.btnBrowse_.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBrowse_.DefaultImage = null;
            this.btnBrowse_.Executing = false;
            this.btnBrowse_.Location = new System.Drawing.Point(0, 6);
            this.btnBrowse_.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btnBrowse_.Name = "btnBrowse_";
            this.btnBrowse_.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnBrowse_.ShortcutText = null;
            this.btnBrowse_.Size = new System.Drawing.Size(28, 27);
            this.btnBrowse_.TabIndex = 0;
            this.btnBrowse_.UseVisualStyleBackColor = true;
            this.btnBrowse_.Click += new System.EventHandler(this.BtnBrowse__Click);
            // 
            // colorWithAlpha5
            // 
            this.colorWithAlpha5.Alpha = 255;
            this.colorWithAlpha5.Color = System.Drawing.Color.White;
            this.colorWithAlpha5.Parent = null;
            // 
            // colorWithAlpha6
            // 
            this.colorWithAlpha6.Alpha = 255;
            this.colorWithAlpha6.Color = System.Drawing.Color.White;
            this.colorWithAlpha6.Parent = null;
            // 
            // dgvResult
            // 
            this.dgvResult.AllowEnterToNextCell = false;
            this.dgvResult.AllowRowNotFound = true;
            this.dgvResult.AllowRowNumber = false;
            this.dgvResult.AllowUserToAddRows = false;
            this.dgvResult.AllowUserToDeleteRows = false;
            this.dgvResult.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvResult.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvResult.BackgroundColor = System.Drawing.Color.White;
            this.dgvResult.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvResult.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCSCurrencyId,
            this.colCSCurrency,
            this.colCSAmount,
            this.colTotalAmountFromBank,
            this.colTotalResult});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvResult.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvResult.EnableHeadersVisualStyles = false;
            this.dgvResult.Executing = false;
            this.dgvResult.IgnoreDoubleClickView = false;
            this.dgvResult.Location = new System.Drawing.Point(122, 6);
            this.dgvResult.Margin = new System.Windows.Forms.Padding(2);
            this.dgvResult.MultiSelect = false;
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.Paging = null;
            this.dgvResult.ReadOnly = true;
            this.dgvResult.RowHeadersVisible = false;
            this.dgvResult.RowTemplate.Height = 28;
            this.dgvResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvResult.Size = new System.Drawing.Size(477, 107);
            this.dgvResult.TabIndex = 49;
            // 
            // colCSCurrencyId
            // 
            this.colCSCurrencyId.DataPropertyName = "CurrencyId";
            this.colCSCurrencyId.HeaderText = "CurrencyId";
            this.colCSCurrencyId.Name = "colCSCurrencyId";
            this.colCSCurrencyId.ReadOnly = true;
            this.colCSCurrencyId.Visible = false;
            // 
            // colCSCurrency
            // 
            this.colCSCurrency.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCSCurrency.DataPropertyName = "Currency";
            this.colCSCurrency.FillWeight = 50F;
            this.colCSCurrency.HeaderText = "រូបីយប័ណ្ណ";
            this.colCSCurrency.Name = "colCSCurrency";
            this.colCSCurrency.ReadOnly = true;
            // 
            // colCSAmount
            // 
            this.colCSAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCSAmount.FillWeight = 50F;
            this.colCSAmount.HeaderText = "ទឹកប្រាក់";
            this.colCSAmount.MinimumWidth = 50;
            this.colCSAmount.Name = "colCSAmount";
            this.colCSAmount.ReadOnly = true;
            // 
            // colTotalAmountFromBank
            // 
            this.colTotalAmountFromBank.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTotalAmountFromBank.FillWeight = 50F;
            this.colTotalAmountFromBank.HeaderText = "TotalAmountFromBank";
            this.colTotalAmountFromBank.MinimumWidth = 50;
            this.colTotalAmountFromBank.Name = "colTotalAmountFromBank";
            this.colTotalAmountFromBank.ReadOnly = true;
            // 
            // colTotalResult
            // 
            this.colTotalResult.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTotalResult.HeaderText = "TotalResult";
            this.colTotalResult.MinimumWidth = 50;
            this.colTotalResult.Name = "colTotalResult";
            this.colTotalResult.ReadOnly = true;
            this.colTotalResult.Width = 88;
            // 
            // lblSummaryData
            // 
            this.lblSummaryData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSummaryData.AutoSize = true;
            this.lblSummaryData.Location = new System.Drawing.Point(38, 8);
            this.lblSummaryData.Margin = new System.Windows.Forms.Padding(2);
            this.lblSummaryData.Name = "lblSummaryData";
            this.lblSummaryData.Required = false;
            this.lblSummaryData.Size = new System.Drawing.Size(80, 19);
            this.lblSummaryData.TabIndex = 48;
            this.lblSummaryData.Text = "សង្ខេបទិន្នន័យ";
            // 
            // panelDetail
            // 
            this.panelDetail.Controls.Add(this.dgv);
            this.panelDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDetail.Location = new System.Drawing.Point(1, 164);
            this.panelDetail.Name = "panelDetail";
            this.panelDetail.Size = new System.Drawing.Size(1348, 471);
            this.panelDetail.TabIndex = 50;
            // 
            // dgv
            // 
            this.dgv.AllowEnterToNextCell = false;
            this.dgv.AllowRowNotFound = true;
            this.dgv.AllowRowNumber = false;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId,
            this.colCurrencyId,
            this.colBankRef,
            this.colConsumerCode,
            this.colName,
            this.colTransDate,
            this.colTransDateFromBank,
            this.colAmount,
            this.colAmountFromBank,
            this.colCurrency,
            this.colCurrencyFromBank,
            this.colSettleDate,
            this.colResult,
            this.colMessage,
            this.colTransDate_TMP,
            this.colSettleDate_TMP});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.GridColor = System.Drawing.Color.White;
            this.dgv.IgnoreDoubleClickView = false;
            this.dgv.Location = new System.Drawing.Point(0, 0);
            this.dgv.Margin = new System.Windows.Forms.Padding(2);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(1348, 471);
            this.dgv.TabIndex = 0;
            // 
            // moveFilePanel
            // 
            this.moveFilePanel.Controls.Add(this._lblDoneFolderDirectory);
            this.moveFilePanel.Controls.Add(this._chkMoveDoneFile);
            this.moveFilePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.moveFilePanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.moveFilePanel.Location = new System.Drawing.Point(1, 635);
            this.moveFilePanel.Name = "moveFilePanel";
            this.moveFilePanel.Padding = new System.Windows.Forms.Padding(0, 0, 8, 0);
            this.moveFilePanel.Size = new System.Drawing.Size(1348, 27);
            this.moveFilePanel.TabIndex = 54;
            // 
            // _lblDoneFolderDirectory
            // 
            this._lblDoneFolderDirectory.AutoSize = true;
            this._lblDoneFolderDirectory.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this._lblDoneFolderDirectory.Location = new System.Drawing.Point(1114, 4);
            this._lblDoneFolderDirectory.Margin = new System.Windows.Forms.Padding(3, 4, 0, 0);
            this._lblDoneFolderDirectory.Name = "_lblDoneFolderDirectory";
            this._lblDoneFolderDirectory.RightSpace = 10;
            this._lblDoneFolderDirectory.ShortcutText = "*";
            this._lblDoneFolderDirectory.ShowShortcutText = true;
            this._lblDoneFolderDirectory.Size = new System.Drawing.Size(226, 19);
            this._lblDoneFolderDirectory.TabIndex = 52;
            this._lblDoneFolderDirectory.TabStop = true;
            this._lblDoneFolderDirectory.Text = "ទីតាំងរក្សាទុកឯកសារដែលបានបញ្ជូនហើយ៖ -";
            this._lblDoneFolderDirectory.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._lblDoneFolderDirectory_LinkClicked_1);
            // 
            // _chkMoveDoneFile
            // 
            this._chkMoveDoneFile.AutoSize = true;
            this._chkMoveDoneFile.Location = new System.Drawing.Point(1093, 6);
            this._chkMoveDoneFile.Margin = new System.Windows.Forms.Padding(0, 6, 3, 0);
            this._chkMoveDoneFile.Name = "_chkMoveDoneFile";
            this._chkMoveDoneFile.Size = new System.Drawing.Size(15, 14);
            this._chkMoveDoneFile.TabIndex = 53;
            this._chkMoveDoneFile.UseVisualStyleBackColor = true;
            // 
            // chooseDoneFolderMenuStrip
            // 
            this.chooseDoneFolderMenuStrip.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chooseDoneFolderMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDefaultDoneDirectory,
            this.btnChooseDoneDirectory});
            this.chooseDoneFolderMenuStrip.Name = "chooseDoneFolderMenuStrip";
            this.chooseDoneFolderMenuStrip.Size = new System.Drawing.Size(191, 52);
            // 
            // btnDefaultDoneDirectory
            // 
            this.btnDefaultDoneDirectory.Name = "btnDefaultDoneDirectory";
            this.btnDefaultDoneDirectory.Size = new System.Drawing.Size(190, 24);
            this.btnDefaultDoneDirectory.Text = "DEFAULT (xyz/DONE)";
            this.btnDefaultDoneDirectory.Click += new System.EventHandler(this.btnDefaultDoneDirectory_Click);
            // 
            // btnChooseDoneDirectory
            // 
            this.btnChooseDoneDirectory.Name = "btnChooseDoneDirectory";
            this.btnChooseDoneDirectory.Size = new System.Drawing.Size(190, 24);
            this.btnChooseDoneDirectory.Text = "ជ្រើសរើស";
            this.btnChooseDoneDirectory.Click += new System.EventHandler(this.btnChooseDoneDirectory_Click);
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.topLeftPanel);
            this.topPanel.Controls.Add(this.topRightPanel);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(1, 1);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(1348, 163);
            this.topPanel.TabIndex = 55;
            // 
            // topLeftPanel
            // 
            this.topLeftPanel.Controls.Add(this.dgvFilePaths);
            this.topLeftPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.topLeftPanel.Location = new System.Drawing.Point(0, 0);
            this.topLeftPanel.Margin = new System.Windows.Forms.Padding(0);
            this.topLeftPanel.Name = "topLeftPanel";
            this.topLeftPanel.Padding = new System.Windows.Forms.Padding(7, 6, 6, 6);
            this.topLeftPanel.Size = new System.Drawing.Size(742, 163);
            this.topLeftPanel.TabIndex = 52;
            // 
            // dgvFilePaths
            // 
            this.dgvFilePaths.AllowEnterToNextCell = false;
            this.dgvFilePaths.AllowRowNotFound = true;
            this.dgvFilePaths.AllowRowNumber = false;
            this.dgvFilePaths.AllowUserToAddRows = false;
            this.dgvFilePaths.AllowUserToDeleteRows = false;
            this.dgvFilePaths.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvFilePaths.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvFilePaths.BackgroundColor = System.Drawing.Color.White;
            this.dgvFilePaths.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvFilePaths.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvFilePaths.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFilePaths.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFilePath,
            this.colRecordTotal,
            this.colStatus,
            this._colRemove});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFilePaths.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvFilePaths.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFilePaths.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvFilePaths.EnableHeadersVisualStyles = false;
            this.dgvFilePaths.Executing = false;
            this.dgvFilePaths.IgnoreDoubleClickView = false;
            this.dgvFilePaths.Location = new System.Drawing.Point(7, 6);
            this.dgvFilePaths.Margin = new System.Windows.Forms.Padding(2);
            this.dgvFilePaths.MultiSelect = false;
            this.dgvFilePaths.Name = "dgvFilePaths";
            this.dgvFilePaths.Paging = null;
            this.dgvFilePaths.ReadOnly = true;
            this.dgvFilePaths.RowHeadersVisible = false;
            this.dgvFilePaths.RowTemplate.Height = 28;
            this.dgvFilePaths.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFilePaths.Size = new System.Drawing.Size(729, 151);
            this.dgvFilePaths.TabIndex = 2;
            // 
            // colFilePath
            // 
            this.colFilePath.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colFilePath.DataPropertyName = "FilePath";
            this.colFilePath.HeaderText = "ទីតាំងឯកសារ";
            this.colFilePath.MinimumWidth = 160;
            this.colFilePath.Name = "colFilePath";
            this.colFilePath.ReadOnly = true;
            this.colFilePath.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colRecordTotal
            // 
            this.colRecordTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colRecordTotal.DataPropertyName = "ReocordTotal";
            this.colRecordTotal.HeaderText = "Fail Records";
            this.colRecordTotal.MinimumWidth = 75;
            this.colRecordTotal.Name = "colRecordTotal";
            this.colRecordTotal.ReadOnly = true;
            this.colRecordTotal.Width = 95;
            // 
            // colStatus
            // 
            this.colStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStatus.HeaderText = "ស្ថានភាព";
            this.colStatus.MinimumWidth = 25;
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            this.colStatus.Width = 79;
            // 
            // _colRemove
            // 
            this._colRemove.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this._colRemove.HeaderText = "";
            this._colRemove.Image = Resources.img_recycle_bin;
            this._colRemove.Name = "_colRemove";
            this._colRemove.ReadOnly = true;
            this._colRemove.Width = 5;
            // 
            // topRightPanel
            // 
            this.topRightPanel.Controls.Add(this.dgvResult);
            this.topRightPanel.Controls.Add(this.lblSummaryData);
            this.topRightPanel.Controls.Add(this.btnBrowse_);
            this.topRightPanel.Controls.Add(this.txtNote);
            this.topRightPanel.Controls.Add(this.lblNote);
            this.topRightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.topRightPanel.Location = new System.Drawing.Point(742, 0);
            this.topRightPanel.Margin = new System.Windows.Forms.Padding(0);
            this.topRightPanel.Name = "topRightPanel";
            this.topRightPanel.Padding = new System.Windows.Forms.Padding(7, 6, 6, 6);
            this.topRightPanel.Size = new System.Drawing.Size(606, 163);
            this.topRightPanel.TabIndex = 53;
            // 
            // colId
            // 
            this.colId.DataPropertyName = "Id";
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // colCurrencyId
            // 
            this.colCurrencyId.DataPropertyName = "CurrencyId";
            this.colCurrencyId.HeaderText = "CurrencyId";
            this.colCurrencyId.Name = "colCurrencyId";
            this.colCurrencyId.ReadOnly = true;
            this.colCurrencyId.Visible = false;
            // 
            // colBankRef
            // 
            this.colBankRef.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colBankRef.DataPropertyName = "RefNo";
            this.colBankRef.FillWeight = 50F;
            this.colBankRef.HeaderText = "BankRef";
            this.colBankRef.MinimumWidth = 50;
            this.colBankRef.Name = "colBankRef";
            this.colBankRef.ReadOnly = true;
            this.colBankRef.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBankRef.Width = 57;
            // 
            // colConsumerCode
            // 
            this.colConsumerCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colConsumerCode.DataPropertyName = "ConsumerCode";
            this.colConsumerCode.HeaderText = "ConsumerCode";
            this.colConsumerCode.MinimumWidth = 50;
            this.colConsumerCode.Name = "colConsumerCode";
            this.colConsumerCode.ReadOnly = true;
            this.colConsumerCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colConsumerCode.Width = 88;
            // 
            // colName
            // 
            this.colName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colName.DataPropertyName = "ConsumerName";
            this.colName.FillWeight = 50F;
            this.colName.HeaderText = "Name";
            this.colName.MinimumWidth = 50;
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTransDate
            // 
            this.colTransDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTransDate.HeaderText = "TransDate";
            this.colTransDate.MinimumWidth = 50;
            this.colTransDate.Name = "colTransDate";
            this.colTransDate.ReadOnly = true;
            this.colTransDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTransDate.Width = 65;
            // 
            // colTransDateFromBank
            // 
            this.colTransDateFromBank.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colTransDateFromBank.DataPropertyName = "TargetTransDate";
            this.colTransDateFromBank.HeaderText = "TransDateFromBank";
            this.colTransDateFromBank.MinimumWidth = 50;
            this.colTransDateFromBank.Name = "colTransDateFromBank";
            this.colTransDateFromBank.ReadOnly = true;
            this.colTransDateFromBank.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTransDateFromBank.Width = 115;
            // 
            // colAmount
            // 
            this.colAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colAmount.DataPropertyName = "SourceAmount";
            this.colAmount.HeaderText = "Amount";
            this.colAmount.MinimumWidth = 100;
            this.colAmount.Name = "colAmount";
            this.colAmount.ReadOnly = true;
            this.colAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colAmountFromBank
            // 
            this.colAmountFromBank.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colAmountFromBank.DataPropertyName = "TargetAmount";
            this.colAmountFromBank.HeaderText = "AmountFromBank";
            this.colAmountFromBank.MinimumWidth = 100;
            this.colAmountFromBank.Name = "colAmountFromBank";
            this.colAmountFromBank.ReadOnly = true;
            this.colAmountFromBank.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAmountFromBank.Width = 101;
            // 
            // colCurrency
            // 
            this.colCurrency.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCurrency.DataPropertyName = "SourceCurrency";
            this.colCurrency.HeaderText = "Currency";
            this.colCurrency.MinimumWidth = 50;
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.ReadOnly = true;
            this.colCurrency.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCurrency.Width = 60;
            // 
            // colCurrencyFromBank
            // 
            this.colCurrencyFromBank.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colCurrencyFromBank.DataPropertyName = "TargetCurrency";
            this.colCurrencyFromBank.HeaderText = "CurrencyFromBank";
            this.colCurrencyFromBank.MinimumWidth = 50;
            this.colCurrencyFromBank.Name = "colCurrencyFromBank";
            this.colCurrencyFromBank.ReadOnly = true;
            this.colCurrencyFromBank.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCurrencyFromBank.Width = 110;
            // 
            // colSettleDate
            // 
            this.colSettleDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colSettleDate.HeaderText = "SettleDate";
            this.colSettleDate.MinimumWidth = 50;
            this.colSettleDate.Name = "colSettleDate";
            this.colSettleDate.ReadOnly = true;
            this.colSettleDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSettleDate.Width = 64;
            // 
            // colResult
            // 
            this.colResult.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colResult.DataPropertyName = "Status";
            this.colResult.HeaderText = "Result";
            this.colResult.MinimumWidth = 90;
            this.colResult.Name = "colResult";
            this.colResult.ReadOnly = true;
            this.colResult.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colResult.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colResult.Width = 90;
            // 
            // colMessage
            // 
            this.colMessage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colMessage.DataPropertyName = "Message";
            this.colMessage.FillWeight = 50F;
            this.colMessage.HeaderText = "Message";
            this.colMessage.MinimumWidth = 50;
            this.colMessage.Name = "colMessage";
            this.colMessage.ReadOnly = true;
            this.colMessage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTransDate_TMP
            // 
            this.colTransDate_TMP.DataPropertyName = "SourceTransDate";
            this.colTransDate_TMP.HeaderText = "TransDate_TMP";
            this.colTransDate_TMP.Name = "colTransDate_TMP";
            this.colTransDate_TMP.ReadOnly = true;
            this.colTransDate_TMP.Visible = false;
            // 
            // colSettleDate_TMP
            // 
            this.colSettleDate_TMP.DataPropertyName = "SettleDate";
            this.colSettleDate_TMP.HeaderText = "SettleDate_TMP";
            this.colSettleDate_TMP.Name = "colSettleDate_TMP";
            this.colSettleDate_TMP.ReadOnly = true;
            this.colSettleDate_TMP.Visible = false;
            // 
            // PaymentGatewayOperationVerifyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(920, 620);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "PaymentGatewayOperationVerifyDialog";
            this.Text = "ផ្ទៀងផ្ទាត់ការទូទាត់ពីធនាគារ";
            this.Load += new System.EventHandler(this.PaymentGatewayOperationVerifyDialog_Load);
            this.Controls.SetChildIndex(this.container, 0);
            this.container.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).EndInit();
            this.panelDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.moveFilePanel.ResumeLayout(false);
            this.moveFilePanel.PerformLayout();
            this.chooseDoneFolderMenuStrip.ResumeLayout(false);
            this.topPanel.ResumeLayout(false);
            this.topLeftPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFilePaths)).EndInit();
            this.topRightPanel.ResumeLayout(false);
            this.topRightPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private Zentalia.Component.Components.ExPanel bottomPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha1;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha2;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha3;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha4;
        private Zentalia.Component.ExLabel lblNote;
        private System.Windows.Forms.TextBox txtNote;
        /// <summary>
        /// Also used by DrawFileSummary to run the checksum lookups, so it shows busy while files
        /// are checked.
        /// </summary>
        private Zentalia.Component.ExButtonLoading btnBrowse_;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha5;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha6;
        /// <summary>
        /// Filled by hand in DrawResult rather than by binding, and read by row in inValidLine.
        /// </summary>
        private Zentalia.Component.ExDataGridView dgvResult;
        private Zentalia.Component.ExLabel lblSummaryData;
        private System.Windows.Forms.Panel panelDetail;
        /// <summary>
        /// Bound to the PGVerifyDetailView list. Its busy state blocks save and file removal while
        /// a file is being verified.
        /// </summary>
        private Zentalia.Component.ExDataGridView dgv;
        private Zentalia.Component.ExLabel lblFileAlreadyUploaded;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnSave;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel moveFilePanel;
        private Zentalia.Component.Components.ExLinkLabel _lblDoneFolderDirectory;
        private System.Windows.Forms.ContextMenuStrip chooseDoneFolderMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem btnDefaultDoneDirectory;
        private System.Windows.Forms.ToolStripMenuItem btnChooseDoneDirectory;
        /// <summary>
        /// Its state decides whether Save moves files and whether a done folder is required. It is
        /// stored in settings after saving.
        /// </summary>
        private System.Windows.Forms.CheckBox _chkMoveDoneFile;
        /// <summary>
        /// Hidden unless a file was already sent. Ticking it is then the only way to enable save.
        /// </summary>
        private System.Windows.Forms.CheckBox chkForceUpload;
        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.Panel topRightPanel;
        private System.Windows.Forms.Panel topLeftPanel;
        /// <summary>
        /// Bound to an anonymous list of path and count. The status and remove columns are set by
        /// code and events.
        /// </summary>
        private Zentalia.Component.ExDataGridView dgvFilePaths;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCSCurrencyId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCSCurrency;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCSAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalAmountFromBank;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFilePath;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRecordTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatus;
        private System.Windows.Forms.DataGridViewImageColumn _colRemove;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrencyId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBankRef;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConsumerCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTransDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTransDateFromBank;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmountFromBank;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrency;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrencyFromBank;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSettleDate;
        /// <summary>
        /// Bound to Status and shown with icons from Conts.PGOperationVerifyImageList.
        /// </summary>
        private Zentalia.Component.Components.DataGridViewTextImageColumn colResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMessage;
        /// <summary>
        /// Holds SourceTransDate for Dgv_DataBindingComplete, which writes its text into
        /// colTransDate.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colTransDate_TMP;
        /// <summary>
        /// Holds SettleDate for Dgv_DataBindingComplete, which writes its text into colSettleDate.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colSettleDate_TMP;

        #endregion
    }
}

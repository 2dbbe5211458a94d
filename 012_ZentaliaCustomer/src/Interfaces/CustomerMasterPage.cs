/*
 * Drives a customer browser page. A search box offers several search patterns, each with a
 * shortcut key. Search sends the chosen pattern and the typed text, or the advanced-filter
 * dialog's parameters, to CustomerAPI. The results fill a three-level tree grid: customers, then
 * their installations, then each installation's consumers. Lower levels are loaded lazily behind
 * an invisible placeholder child, or eagerly for code searches, which then scroll to and select
 * the matching row. Edit, double-click and Space all go through findObjectState, which turns the
 * selected node into Model and ObjectState for the view dialog. The visible rows can be exported
 * to an Excel file.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ClosedXML.Excel;
using System.IO;

namespace Zentalia.Customer.Interfaces
{
    public partial class CustomerMasterPage : ExPage, IPage
    {
        /// <summary>
        /// Set to true only by an Enter-style quick search from the text box. The Installation and
        /// MeterCode branches of Search read it to open the edit dialog directly on a match. Every
        /// other entry point sets it to false first, so a follow-up search never reopens the dialog
        /// by itself.
        /// </summary>
        private bool _directCustomerView = false;
        /// <summary>
        /// Passed as the form's Text in InitializeComponent.
        /// </summary>
        private const string V = "CustomerPage";
        public CustomerMasterPage()
            :base()
        {           
            // Must run first, because InitEvent configures and subscribes to the controls created
            // here.
            InitializeComponent();

            // add binding in page
            Bind();

            // initial event control
            InitEvent();
        }

        /// <summary>
        /// Checks the shortcut table in Conts.KeyShourtcut before the fixed Ctrl+E and Ctrl+M keys.
        /// If a table entry ever equalled one of those, the table entry would win. Pattern
        /// shortcuts return true, which consumes the key. The export and expand keys fall through
        /// to base.ProcessCmdKey even after they have acted.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Conts.KeyShourtcut[CustomerSearchKey.Installation])
            {
                // Patterns that expect typed codes switch the keyboard to UI.English and unlock
                // the box. The chosen pattern then waits for the user to type and press Enter.
                InputLanguage.CurrentInputLanguage = UI.English;
                this.txtSearch.ReadOnly = false;
                this.txtSearch.ShowMenuPattern(CustomerSearchKey.Installation);
                return true;
            }
            else if (keyData == Conts.KeyShourtcut[CustomerSearchKey.StatementOfOutstanding])
            {
                InputLanguage.CurrentInputLanguage = UI.English;
                this.txtSearch.ReadOnly = false;
                this.txtSearch.ShowMenuPattern(CustomerSearchKey.StatementOfOutstanding);
                return true;
            }
            else if (keyData == Conts.KeyShourtcut[CustomerSearchKey.CustomerName])
            {
                InputLanguage.CurrentInputLanguage = UI.English;
                this.txtSearch.ReadOnly = false;
                this.txtSearch.ShowMenuPattern(CustomerSearchKey.CustomerName);
                return true;
            }
            else if (keyData == Conts.KeyShourtcut[CustomerSearchKey.Customer])
            {
                InputLanguage.CurrentInputLanguage = UI.English;
                this.txtSearch.ReadOnly = false;
                this.txtSearch.ShowMenuPattern(CustomerSearchKey.Customer);
                return true;
            }
            else if (keyData == Conts.KeyShourtcut[CustomerSearchKey.CustomerAddress])
            {
                InputLanguage.CurrentInputLanguage = UI.English;
                this.txtSearch.ReadOnly = false;
                this.txtSearch.ShowMenuPattern(CustomerSearchKey.CustomerAddress);
                return true;
            }
            else if (keyData == Conts.KeyShourtcut[CustomerSearchKey.RecentCustomer])
            {
                // Recent customers needs no input, so the box is locked and the search runs at
                // once. recentFilter_OnClick is called directly, passing the newly selected
                // pattern as sender.
                this.txtSearch.ShowMenuPattern(CustomerSearchKey.RecentCustomer);
                this.txtSearch.ReadOnly = true;
                this.recentFilter_OnClick(this.txtSearch.SelectedMenuPattern, EventArgs.Empty);
                return true;
            }
            else if (keyData == Conts.KeyShourtcut[CustomerSearchKey.AdvancedFilter])
            {
                // Locks the box and opens the advanced filter dialog right away, mirroring the
                // recent-customer case above.
                this.txtSearch.ShowMenuPattern(CustomerSearchKey.AdvancedFilter);
                this.txtSearch.ReadOnly = true;
                this.advanceFilter_OnClick(this.txtSearch.SelectedMenuPattern, EventArgs.Empty);
                return true;
            }
            else if (keyData == Conts.KeyShourtcut[CustomerSearchKey.MeterCode])
            {
                this.txtSearch.ReadOnly = false;
                InputLanguage.CurrentInputLanguage = UI.English;
                this.txtSearch.ShowMenuPattern(CustomerSearchKey.MeterCode);
                return true;
            }
            else if (keyData == Conts.KeyShourtcut[CustomerSearchKey.OldConsumerCode])
            {
                this.txtSearch.ReadOnly = false;
                InputLanguage.CurrentInputLanguage = UI.English;
                this.txtSearch.ShowMenuPattern(CustomerSearchKey.OldConsumerCode);
                return true;
            }
            else if (keyData == (Keys.E | Keys.Control))
            {
                // Skipped while the grid is busy, so an export never reads rows that a running
                // load is still changing.
                if (!this.dgv.Executing)
                {
                    btnExportAsExcel__Click(btnExportAsExcel_, EventArgs.Empty);
                }
            }
            else if (keyData == (Keys.M | Keys.Control))
            {
                // Only fires when the button itself could be clicked, so the shortcut respects the
                // button's enabled and visible state.
                if (btnExpandCollapse_.Enabled && btnExpandCollapse_.Visible)
                {
                    btnExpandCollapse__Click(btnExpandCollapse_, EventArgs.Empty);
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Binding

        /// <summary>
        /// Intentionally empty; the constructor still calls it between InitializeComponent and
        /// InitEvent.
        /// </summary>
        private void Bind()
        {
        }

        #endregion

        #region Event

        /// <summary>
        /// Initial Event for control
        /// </summary>
        private void InitEvent()
        {
            // The grid's look is set here, on top of the designer values. The header height is set
            // again after DisableResizing so the header stays fixed at 28 pixels.
            txtSearch.RegisterKeyArrowDown(dgv);
            dgv.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(173, 205, 239);
            dgv.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            dgv.RowTemplate.Height = 28;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.ColumnHeadersHeight = 28;
            dgv.BackgroundColor = System.Drawing.Color.White;

            // Lazy loading of installations and consumers hangs on this event. Without it,
            // expanding a node would only reveal the invisible placeholder row.
            dgv.NodeExpanding += dgv_NodeExpanding;
            dgv.ChangeCursor(Cursors.Hand, colAction1, colAction2, colAction3);
            dgv.CellContentClick += dgv_CellContentClick;
            dgv.CellDoubleClick += dgv_CellDoubleClick;
            // The pager calls Search whenever the user changes page. Search reads
            // pagination.Paging into CustomerSearch, so the page the pager holds is the page
            // requested.
            pagination.Action = async () => await Search();

            this.colStatusImage1.ImageList = Conts.InstallationImageList;

            // A DataGridViewImageColumn shows a missing-image glyph for null cells by default.
            // Clearing NullValue makes rows without an icon stay blank.
            this.colAction1.DefaultCellStyle.NullValue = null;
            this.colAction2.DefaultCellStyle.NullValue = null;
            this.colAction3.DefaultCellStyle.NullValue = null;
            this.colIsDigitalBill_.DefaultCellStyle.NullValue = null;

            // These keys are the ones addCustomerNode, addInstallationNode and addConsumerNode
            // look up for each row's image.
            imageList1.Images.Add("customer", Zentalia.Customer.Properties.Resources.customer);
            imageList1.Images.Add("money", Zentalia.Customer.Properties.Resources.money);
            imageList1.Images.Add("house", Zentalia.Customer.Properties.Resources.house);
            imageList1.TransparentColor = dgv.DefaultCellStyle.SelectionBackColor;


            // register key search
            this.registerSearchMenu();

            // button permission
            this.btnAdd.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.MENU_CREATE_NEW_CUSTOMER);
            // Each button follows its own permission key. Edit through double-click or Space is
            // not gated here, but findObjectState checks EDIT_INSTALLATION separately for
            // installation rows.
            this.btnUpdate.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.MENU_UPDATE_CUSTOMER_DETAIL);
            this.btnDisconnect.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.MENU_DISCONNECT_CUSTOMER);

            // The feedback icon column starts hidden. dgv_CellContentClick only reacts to clicks
            // in this column.
            colAction1.Visible = false;
        }

        /// <summary>
        /// Registers every search pattern with the text box. Each takes a name, the
        /// CustomerSearchKey used later by Search, an icon, a label, the same shortcut
        /// ProcessCmdKey checks, and a click handler. The order of the calls is the order of the
        /// menu entries.
        /// </summary>
        private void registerSearchMenu()
        {
            // Each typed-code pattern's handler does the same as its ProcessCmdKey branch: English
            // input, editable box. Picking the pattern from the menu and pressing its shortcut
            // therefore behave alike.
            this.txtSearch.AddMenuPattern(
             nameof(CustomerSearchKey.Installation),
             CustomerSearchKey.Installation,
             global::Zentalia.Customer.Properties.Resources.house,
             Resources.CustomerSearchInstallationNumber,
             Conts.KeyShourtcut[CustomerSearchKey.Installation],
             (s, e) =>
             { 
                 InputLanguage.CurrentInputLanguage = UI.English;
                 this.txtSearch.ReadOnly = false;
             });

            this.txtSearch.AddMenuPattern(
                 nameof(CustomerSearchKey.StatementOfOutstanding),
                 CustomerSearchKey.StatementOfOutstanding,
                 global::Zentalia.Customer.Properties.Resources.money,
                 Resources.CustomerSearchConsumerInformation,
                 Conts.KeyShourtcut[CustomerSearchKey.StatementOfOutstanding],
                 (s, e) =>
                 { 
                     InputLanguage.CurrentInputLanguage = UI.English;
                     this.txtSearch.ReadOnly = false;
                 });

            // The recent and advanced patterns hand over the page's own filter handlers, so
            // choosing them from the menu runs a search immediately.
            this.txtSearch.AddMenuPattern(
                 nameof(CustomerSearchKey.RecentCustomer),
                 CustomerSearchKey.RecentCustomer,
                 global::Zentalia.Customer.Properties.Resources.recent,
                 Resources.RecentCustomer,
                 Conts.KeyShourtcut[CustomerSearchKey.RecentCustomer], this.recentFilter_OnClick);

            this.txtSearch.AddMenuPattern(
                 nameof(CustomerSearchKey.Customer),
                 CustomerSearchKey.Customer,
                 global::Zentalia.Customer.Properties.Resources.customer,
                 Resources.CustomerInfo,
                 Conts.KeyShourtcut[CustomerSearchKey.Customer],
                 (s, e) =>
                 { 
                     InputLanguage.CurrentInputLanguage = UI.English;
                     this.txtSearch.ReadOnly = false;
                 });

            this.txtSearch.AddMenuPattern(
                nameof(CustomerSearchKey.CustomerAddress),
                CustomerSearchKey.CustomerAddress,
                global::Zentalia.Customer.Properties.Resources.img_map,
                Zentalia.Customer.Properties.Resources.CustomerAddress,
                Conts.KeyShourtcut[CustomerSearchKey.CustomerAddress],
                (sender, e) =>
                {
                    this.txtSearch.ReadOnly = false;
                    InputLanguage.CurrentInputLanguage = UI.English;
                });

            this.txtSearch.AddMenuPattern(
                nameof(CustomerSearchKey.MeterCode),
                CustomerSearchKey.MeterCode,
                global::Zentalia.Customer.Properties.Resources.img_meter_wh,
                Resources.MeterCode,
                Conts.KeyShourtcut[CustomerSearchKey.MeterCode],
                (sender, e) =>
                {
                    this.txtSearch.ReadOnly = false;
                    InputLanguage.CurrentInputLanguage = UI.English;
                });

            this.txtSearch.AddMenuPattern(
                 nameof(CustomerSearchKey.CustomerName),
                 CustomerSearchKey.CustomerName,
                 global::Zentalia.Customer.Properties.Resources.img_letter,
                 Resources.CustomerName,
                 Conts.KeyShourtcut[CustomerSearchKey.CustomerName],
                 (s, e) =>
                 { 
                     InputLanguage.CurrentInputLanguage = UI.English;
                     this.txtSearch.ReadOnly = false;
                 });

            this.txtSearch.AddMenuPattern(
                 nameof(CustomerSearchKey.OldConsumerCode),
                 CustomerSearchKey.OldConsumerCode,
                 global::Zentalia.Customer.Properties.Resources.imgOldConsumerCode,
                 Resources.OldConsumerCode,
                 Conts.KeyShourtcut[CustomerSearchKey.OldConsumerCode],
                 (s, e) =>
                 { 
                     InputLanguage.CurrentInputLanguage = UI.English;
                     this.txtSearch.ReadOnly = false;
                 });

            // Separates the advanced filter from the direct search patterns in the menu.
            this.txtSearch.AddSeperator();

            this.txtSearch.AddMenuPattern(
                 nameof(CustomerSearchKey.AdvancedFilter),
                 CustomerSearchKey.AdvancedFilter,
                 global::Zentalia.Customer.Properties.Resources.filter,
                 Resources.AdvancedFilter,
                 Conts.KeyShourtcut[CustomerSearchKey.AdvancedFilter],
                 advanceFilter_OnClick);

            // Installation is the pattern selected when the page opens, with English input ready
            // for typing a code.
            InputLanguage.CurrentInputLanguage = UI.English;
            this.txtSearch.ShowMenuPattern(CustomerSearchKey.Installation); // default 
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Edit();
        }

        private async void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the column header, which carries no node.
            if (e.RowIndex == -1)
                return;

            // The map holds only colAction1's name and index. Clicks in any other column,
            // including the image columns, are ignored by the next check.
            var columns = dgv.Columns.OfType<DataGridViewColumn>().Where(x => x.Name == colAction1.Name).Select(x => new { Name = x.Name, Index = x.Index }).ToDictionary(k => k.Name, v => v.Index);

            if (!columns.Values.Contains(e.ColumnIndex)) 
                return;

            BaseModel obj;
            Domain.Models.Customer customer;
            if (e.ColumnIndex == columns[colAction1.Name])
            {
                // Reuses the selection logic from Edit. Only a customer node leads on; for
                // installation or consumer nodes ObjectState is not a Customer and nothing opens.
                findObjectState();
                obj = ObjectState;
                if (obj is Domain.Models.Customer)
                { 
                    // Model from findObjectState carries only an Id, so the full customer is
                    // fetched before the feedback dialog gets it. A null result opens nothing.
                    customer = await dgv.RunAsync(() => CustomerAPI.Instance.Find(((Domain.Models.Customer)obj).Id), true);
                    if (customer != null)
                    {
                        CustomerFeedbackDialog frm = new CustomerFeedbackDialog(customer);
                        frm.ShowDialog();
                    }
                }

            }
        }

        private async void recentFilter_OnClick(object sender, EventArgs e)
        {
            // Clears direct view before searching, so a recent-customer search never jumps into
            // the edit dialog. Repaging runs before Search, as in every fresh search.
            this.txtSearch.ReadOnly = true;
            _directCustomerView = false;
            this.researching();
            await this.Search();
        }

        private async void advanceFilter_OnClick(object sender, EventArgs e)
        {
            this.txtSearch.ReadOnly = true;
            // Searches only when the dialog returns OK. Cancelling leaves the current grid as it
            // was, though the box stays locked.
            if (CustomerSearchKeyDialog.Instance.ShowDialog() == DialogResult.OK)
            {
                _directCustomerView = false;
                this.researching();
                await this.Search();
            }
        }

        /// <summary>
        /// Event handles load detail when tree node clicked
        /// </summary>
        private async void dgv_NodeExpanding(object sender, ExpandingEventArgs e)
        {
            // Node tags decide the level. A CustomerListModel node loads its installations; an
            // Installation node loads its consumers. Consumer nodes have no placeholder and load
            // nothing.
            if (e.Node?.Tag is CustomerListModel customer)
            {
                // check first installation
                if (e.Node.Nodes[0].Tag == null)
                {
                    // The installation query is narrowed by the feeder, box, transformer, billing
                    // cycle and branch values in _customerSearchKey. Search fills these with empty
                    // strings after ordinary searches, or with the advanced dialog's parameters
                    // after an advanced filter, so expanded children match the filter that
                    // produced the customer list.
                    var installation = await dgv.RunAsync(() => CustomerAPI.Instance.InstallationList(new InstallationSearch
                    {
                        CustomerId = customer.Id,
                        Paging = new Paging { IsPaging = false },
                        FeederCode = _customerSearchKey[CustomerSearchKey.Feeder],
                        BoxCode = _customerSearchKey[CustomerSearchKey.Box],
                        TransfromerId = Parse.ToInt(_customerSearchKey[CustomerSearchKey.TransformCode]),
                        BillingCycleId = Parse.ToInt(_customerSearchKey[CustomerSearchKey.BillingCycle]),
                        BranchId= Parse.ToInt(_customerSearchKey[CustomerSearchKey.Branch]),
                        IncludeDigitalBill = true
                    }));

                    // The placeholder is only replaced when something comes back. An empty or null
                    // result keeps it, so the next expand tries the load again.
                    if (installation != null && installation.Any())
                    {
                        e.Node.Nodes.Clear();
                        addInstallationNode(e.Node, installation);
                    }
                }
            }
            else if (e.Node?.Tag is Installation installation)
            {
                // check first consumer
                if (e.Node.Nodes[0].Tag == null)
                {
                    // Same lazy pattern one level down. A placeholder first child means this
                    // installation's consumers have not been fetched yet.
                    var consumers = await dgv.RunAsync(() => InstallationAPI.Instance.Consumers(installation.Id));
                    if (consumers != null && consumers.Any())
                    {
                        e.Node.Nodes.Clear();
                        addConsumerNode(e.Node, consumers);
                    }
                }
            }
        }

        /// <summary>
        /// Builds a blank customer and a first installation. Both share the same address instance
        /// copied from the current branch. The installation counts one family and is requested
        /// today.
        /// </summary>
        public void AddNew()
        {
            var address = ShareAPI.Instance.Branch.Address.CopyAddress(LocationType.None);
            Installation installation = new Installation { TotalFamily = 1, Address = address, RequestDate = DateTime.Now };
            // Opens the customer dialog in Add mode, starting on the customer step. BirthDate
            // starts at Consts.MIN_DATE rather than null, and RegisterDate at now.
            CustomerDialog frm = new CustomerDialog(new Domain.Models.Customer
            {
                BirthDate = Consts.MIN_DATE,
                RegisterDate = DateTime.Now,
                CompanyId = ShareAPI.Instance.Company.Id,
                Address = address
            }, installation, GeneralProcess.Add, CreatingState.Customer);

            frm.ShowDialog();

            // After a save, switches to the recent-customer pattern and runs it, so the new
            // customer appears in the list without a manual search.
            if (frm.ModelChanged)
            {
                this.txtSearch.ShowMenuPattern(CustomerSearchKey.RecentCustomer);
                recentFilter_OnClick(this.txtSearch.SelectedMenuPattern, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Event handles double click Form pop up Edit mode
        /// </summary>
        public async void Edit()
        {
            // findObjectState replaces Model and ObjectState from the current selection. Returning
            // on null covers three cases: no selected row, an installation row without
            // EDIT_INSTALLATION permission, and a node whose tag matches no known type.
            findObjectState();
            if (Model == null || ObjectState == null)
                return;

            // The dialog gets the owning customer plus the selected object, which may be the
            // customer itself, an installation or a consumer. It also gets this page.
            CustomerViewDialog frm = new CustomerViewDialog(Model, GeneralProcess.Update, ObjectState, this);
            frm.ShowDialog();
            if (frm.ModelChanged)
            {
                // Reruns the search with direct view off. Otherwise an Installation or MeterCode
                // search would open this dialog again straight after it closed.
                _directCustomerView = false;
                this.researching();
                await this.Search();
            }
        }

        /// <summary>
        /// Always starts from null, so a failed lookup never leaves the previous row's objects in
        /// place. Both results are stubs that carry only an Id.
        /// </summary>
        private void findObjectState()
        {
            Model = null;
            ObjectState = null;

            if (dgv.SelectedRows.Count == 0)
                return;

            // Selects the first selected row again and marks its colCode1 cell. The code then
            // reads dgv.CurrentNode rather than the row.
            var row = dgv.SelectedRows[0];
            row.Selected = true;
            row.Cells[dgv.Columns[colCode1.Name].Index].Selected = true;

            if (((TreeGridNode)dgv.CurrentNode).Tag is CustomerListModel customerListModel)
            {
                // A customer row is its own object state: Model and ObjectState point to the same
                // stub.
                Model = new Domain.Models.Customer { Id = customerListModel.Id };
                ObjectState = Model;
            }
            else if (((TreeGridNode)dgv.CurrentNode).Tag is Installation installation)
            {
                if (!ShareAPI.Instance.IsAuthorized(AuthKey.EDIT_INSTALLATION))
                    return;

                // An installation's parent node is its customer, so the customer Id is read from
                // the parent's tag.
                int customerId = ((CustomerListModel)((TreeGridNode)dgv.CurrentNode.Parent).Tag).Id;

                Model = new Domain.Models.Customer { Id = customerId };
                ObjectState = new Installation { Id = installation.Id };
            }
            else if (((TreeGridNode)dgv.CurrentNode).Tag is ConsumerListModel consumer)
            {
                // A consumer sits two levels below its customer, so the customer Id comes from the
                // grandparent node's tag. No permission check is made at this level.
                int customerId = ((CustomerListModel)((TreeGridNode)dgv.CurrentNode.Parent.Parent).Tag).Id;
                Model = new Domain.Models.Customer { Id = customerId };
                ObjectState = new Consumer { Id = consumer.Id };
            }
        }

        /// <summary>
        /// Intentionally empty; dgv_KeyDown calls it on Enter.
        /// </summary>
        public void View()
        {
        }

        /// <summary>
        /// Shows the not-found state first, then runs a fresh search with direct view off, using
        /// whatever pattern and text the box already holds.
        /// </summary>
        public async void Reload()
        {
            dgv.ShowRowNotFound();
            this._directCustomerView = false;
            this.researching();
            await this.Search();
        }

        public void Remove()
        {
        }

        /// <summary>
        /// One search per call, chosen by the selected pattern. Each branch serializes a list of
        /// key/value pairs into search.SearchParam and asks CustomerAPI for customers, then fills
        /// the tree. Code-based branches also load lower levels and select the matching row. Early
        /// returns skip the filter reset and pager update at the end.
        /// </summary>
        public async Task Search()
        {
            // Returns while the grid reports that it is executing.
            if (this.dgv.Executing)
                return;
           
            List<KeyValuePair<CustomerSearchKey, string>> param = new List<KeyValuePair<CustomerSearchKey, string>>();

            var searchPattern = (CustomerSearchKey)this.txtSearch.SelectedPattern;

            // The pager's Paging object is passed as is, so the page it currently holds is the
            // page requested.
            CustomerSearch search = new CustomerSearch { CompanyId = ShareAPI.Instance.Company.Id, Paging = this.pagination.Paging };

            List<CustomerListModel> customers = new List<CustomerListModel>();
           
            // The grid is cleared before any branch runs. A branch that returns early, such as an
            // empty meter code, leaves the grid empty.
            dgv.Nodes.Clear();

            if (searchPattern == CustomerSearchKey.AdvancedFilter)
            {
                // Only parameters the user filled in are sent; empty values are dropped before
                // serializing.
                var dicKeySearch = CustomerSearchKeyDialog.Instance.SearchParams.Where(x => !string.IsNullOrEmpty(x.Value));

                param.AddRange(dicKeySearch);

                // Serialization happens inside the delegate given to RunAsync, together with the
                // list call.
                customers = await dgv.RunAsync(() =>
                {
                    search.SearchParam = CustomerAPI.Instance.Serializer.Serialize(param);
                    return CustomerAPI.Instance.List<CustomerListModel>(search);
                });

                if (customers == null)
                    return;

                addCustomerNode(customers);

                // The full dialog parameters, empty ones included, are kept for dgv_NodeExpanding.
                // The reset at the end of Search is skipped for this pattern, so they survive.
                _customerSearchKey = CustomerSearchKeyDialog.Instance.SearchParams;
            
            } 
            else if (searchPattern == CustomerSearchKey.RecentCustomer)
            {
                // Sends the box text with the pattern even though the box is locked for this
                // pattern.
                param.Add(new KeyValuePair<CustomerSearchKey, string>(searchPattern, this.txtSearch.Text));

                customers = await dgv.RunAsync(() =>
                {
                    search.SearchParam = CustomerAPI.Instance.Serializer.Serialize(param);
                    return CustomerAPI.Instance.List<CustomerListModel>(search);
                });

                if (customers == null)
                    return;

                addCustomerNode(customers);

            }
            else if (searchPattern == CustomerSearchKey.CustomerName || 
                     searchPattern == CustomerSearchKey.CustomerAddress || 
                     searchPattern == CustomerSearchKey.Customer)
            {
                // Name, address and customer searches share one path: pattern plus text, customers
                // only, with no lower level loaded up front.
                param.Add(new KeyValuePair<CustomerSearchKey, string>(searchPattern, this.txtSearch.Text));

                customers = await dgv.RunAsync(() =>
                {
                    search.SearchParam = CustomerAPI.Instance.Serializer.Serialize(param);
                    return CustomerAPI.Instance.List<CustomerListModel>(search);
                });

                if (customers == null)
                    return;

                addCustomerNode(customers);
            }
            else if (searchPattern == CustomerSearchKey.Installation)
            {
                // The typed text is sent as an installation code. The customers found are then
                // given their installations up front, so the matching installation row exists in
                // the grid before the selection step.
                param.Add(new KeyValuePair<CustomerSearchKey, string>(searchPattern, this.txtSearch.Text));

                customers = await dgv.RunAsync(() =>
                {
                    search.SearchParam = CustomerAPI.Instance.Serializer.Serialize(param);
                    return CustomerAPI.Instance.List<CustomerListModel>(search);
                });

                if (customers == null)
                    return;

                addCustomerNode(customers);

                // find by installation code
                foreach (var customerNode in dgv.Nodes.OfType<TreeGridNode>())
                {

                    // Only replaces a placeholder. A customer whose installations were already
                    // loaded is left as it is, and every customer node is expanded either way.
                    if (customerNode.Tag is CustomerListModel customer && customerNode.Nodes[0].Tag == null)
                    {
                        var installations = await dgv.RunAsync(() => CustomerAPI.Instance.InstallationList(new InstallationSearch
                        {
                            CustomerId = customer.Id,
                            Paging = new Paging { IsPaging = false },
                            IncludeDigitalBill = true
                        }));

                        if (installations != null && installations.Any())
                        {
                            customerNode.Nodes.Clear();
                            addInstallationNode(customerNode, installations);                            
                        }
                    }

                    // Expanding here makes the installation rows visible. Expanding also raises
                    // NodeExpanding; by this point the first child already has a tag, so no second
                    // load starts.
                    customerNode.Expand();

                }

                // select installation row and scroll that row to the first displayed row
                foreach (DataGridViewRow r in dgv.Rows.OfType<DataGridViewRow>().Where(x => x.Cells[colType.Name].Value?.ToString() == typeof(Installation).Name))
                {
                    // Exact, case-sensitive comparison of the installation code with the box text.
                    // Only the first match is scrolled to and made current; with no match, nothing
                    // is selected.
                    if (r.Cells[_colCode.Name].Value.ToString() == this.txtSearch.Text)
                    {
                        dgv.FirstDisplayedScrollingRowIndex = r.Index;
                        r.Selected = true;
                        dgv.CurrentCell = this.dgv[this.dgv.Columns[colCode1.Name].Index, r.Index];

                        break;
                    }
                }

                this.dgv.ShowRowNotFound();

                // With direct view on, the installation and its customer are looked up by the
                // code. A missing installation makes the customer lookup use Id 0.
                if (_directCustomerView && customers.Any()) { 
                    Model = await dgv.RunAsync(() =>
                    {
                        // Edit rebuilds Model and ObjectState from the row selected above through
                        // findObjectState. This lookup only decides whether Edit is called at all.
                        var installation = InstallationAPI.Instance.FindByCode(this.txtSearch.Text);

                        var customer = CustomerAPI.Instance.Find(installation?.CustomerId ?? 0);

                        ObjectState = installation;

                        return customer;
                    });

                    if (Model != null)
                    {
                        this.Edit();
                    }


                }

            }
            else if (searchPattern == CustomerSearchKey.StatementOfOutstanding || searchPattern == CustomerSearchKey.OldConsumerCode)
            {
                // find by statement of outstanding
                if (string.IsNullOrEmpty(this.txtSearch.Text)) return;

                // Empty text returns before any call, because these patterns search for one
                // specific code.
                param.Add(new KeyValuePair<CustomerSearchKey, string>(searchPattern, this.txtSearch.Text));

                customers = await dgv.RunAsync(() =>
                {
                    search.SearchParam = CustomerAPI.Instance.Serializer.Serialize(param);
                    return CustomerAPI.Instance.List<CustomerListModel>(search);
                });

                if (customers == null)
                    return;

                addCustomerNode(customers);

                // For these patterns both lower levels are filled before display: installations
                // for every customer with a placeholder, then consumers for each new installation.
                // The matching consumer row then exists and can be selected.
                foreach (var customerNode in dgv.Nodes.OfType<TreeGridNode>())
                {

                    if (customerNode.Tag is CustomerListModel customer && customerNode.Nodes[0].Tag == null)
                    {
                        var installations = await dgv.RunAsync(() => CustomerAPI.Instance.InstallationList(new InstallationSearch
                        {
                            CustomerId = customer.Id,
                            Paging = new Paging { IsPaging = false },
                            IncludeDigitalBill = true
                        }));

                        if (installations != null && installations.Any())
                        {
                            customerNode.Nodes.Clear();
                            addInstallationNode(customerNode, installations);

                            // populate consumers
                            foreach (var installationNode in customerNode.Nodes.OfType<TreeGridNode>())
                            {
                                // Consumers are only loaded under installations added just above.
                                // The loop sits inside the block that replaced the customer's
                                // placeholder.
                                if (installationNode.Tag is Installation installation && installationNode.Nodes[0].Tag == null)
                                {
                                    var consumers = await dgv.RunAsync(() => InstallationAPI.Instance.Consumers(installation.Id));
                                    if (consumers != null && consumers.Any())
                                    {
                                        installationNode.Nodes.Clear();
                                        addConsumerNode(installationNode, consumers);
                                    }
                                }
                            }
                        }
                    }                

                }

                //expand all
                foreach (var customerNode in dgv.Nodes.OfType<TreeGridNode>())
                {
                    // Expands customers and their installations so the consumer rows are visible
                    // before the selection scan.
                    customerNode.Expand();
                    foreach (var installationNode in customerNode.Nodes.OfType<TreeGridNode>())
                    {
                        installationNode.Expand();
                    }
                }

                // select consumer row and scroll that row to the first displayed row
                foreach (DataGridViewRow r in dgv.Rows.OfType<DataGridViewRow>().Where(x => x.Cells[colType.Name].Value?.ToString() == typeof(Consumer).Name))
                {
                    // The consumer's Code, stored in the hidden code column, is compared exactly
                    // with the box text. The first match becomes the current row.
                    if (r.Cells[_colCode.Name].Value.ToString() == this.txtSearch.Text)
                    {
                        dgv.FirstDisplayedScrollingRowIndex = r.Index;
                        r.Selected = true;
                        dgv.CurrentCell = this.dgv[this.dgv.Columns[colCode1.Name].Index, r.Index];

                        break;
                    }
                }
            }
            else if (searchPattern == CustomerSearchKey.MeterCode)
            {
                // A blank meter code searches nothing; the grid stays cleared from the start of
                // Search.
                if (string.IsNullOrEmpty(this.txtSearch.Text))
                    return;

                param.Add(new KeyValuePair<CustomerSearchKey, string>(searchPattern, this.txtSearch.Text));

                customers = await dgv.RunAsync(() =>
                {
                    search.SearchParam = CustomerAPI.Instance.Serializer.Serialize(param);
                    return CustomerAPI.Instance.List<CustomerListModel>(search);
                });

                // Unlike the other branches, an empty list also returns here, so the pager keeps
                // its previous list model.
                if (customers == null || customers.Count == 0)
                    return;

                this.addCustomerNode(customers);

                foreach (var customerNode in dgv.Nodes.OfType<TreeGridNode>())
                {
                    if (customerNode.Tag is CustomerListModel customer && customerNode.Nodes[0].Tag == null)
                    {
                        var installations = await dgv.RunAsync(() => CustomerAPI.Instance.InstallationList(new InstallationSearch
                        {
                            CustomerId = customer.Id,
                            Paging = new Paging { IsPaging = false },
                            IncludeDigitalBill = true
                        }));

                        if (installations != null && installations.Any())
                        {
                            customerNode.Nodes.Clear();
                            addInstallationNode(customerNode, installations);
                        }
                    }

                    customerNode.Expand();

                }

                // The meter code is trimmed for this lookup. The resulting installation Id picks
                // the row to select, because the grid shows installation codes, not meter codes.
                var installation = await dgv.RunAsync(() => InstallationAPI.Instance.FindByMeterCode(this.txtSearch.Text.Trim()));

                // select installation row and scroll that row to the first displayed row
                foreach (DataGridViewRow r in dgv.Rows.OfType<DataGridViewRow>().Where(x => x.Cells[colType.Name].Value?.ToString() == typeof(Installation).Name))
                {
                    // A missing cell value and a missing installation both count as 0 in the Id
                    // comparison.
                    if ((int)(r.Cells[colId.Name].Value ?? 0) == (installation?.Id ?? 0))
                    {
                        dgv.FirstDisplayedScrollingRowIndex = r.Index;
                        r.Selected = true;
                        dgv.CurrentCell = this.dgv[this.dgv.Columns[colCode1.Name].Index, r.Index];

                        break;
                    }
                }

                this.dgv.ShowRowNotFound();

                if (_directCustomerView && customers.Any())
                {
                    Model = await dgv.RunAsync(() =>
                    {
                        // Keeps the installation found above when there is one. ObjectState and
                        // Model are still replaced by Edit through findObjectState, which works
                        // from the selected row.
                        ObjectState = installation ?? InstallationAPI.Instance.FindByMeterCode(this.txtSearch.Text);

                        return CustomerAPI.Instance.Find(installation?.CustomerId ?? 0);
                    });

                    if (Model != null)
                    {
                        this.Edit();
                    }
                }
            }
            else
            {
                // For any other pattern, the parameters are serialized but no list is requested.
                // customers stays empty, so the grid is left without rows.
                param.Add(new KeyValuePair<CustomerSearchKey, string>(searchPattern, this.txtSearch.Text));

                search.SearchParam = await dgv.RunAsync(() => CustomerAPI.Instance.Serializer.Serialize(param));
            }

            // Every pattern except the advanced filter resets the five filters used by
            // dgv_NodeExpanding to empty strings. Lazy loads after a plain search are therefore
            // not narrowed by an earlier advanced filter.
            if (searchPattern != CustomerSearchKey.AdvancedFilter)
            {
                // clear specific filter
                this._customerSearchKey = new Dictionary<CustomerSearchKey, string>
                {
                    { CustomerSearchKey.Box, "" },
                    { CustomerSearchKey.Feeder, "" },
                    { CustomerSearchKey.TransformCode, "" },
                    { CustomerSearchKey.BillingCycle, "" },
                    { CustomerSearchKey.Branch, "" }
                };
            }


            // Gives the pager the customers of this page. The tree shows the not-found state when
            // it ended up without rows.
            pagination.ListModel = customers.ToList();
            dgv.ShowRowNotFound();
        }
        #endregion

        #region Private Event

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddNew();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            Edit();
        }

        private async void txtSearch_QuickSearch(object sender, EventArgs e)
        {
            // Only a quick search from the box turns direct view on. A single Installation or
            // MeterCode match can then open the edit dialog without a further click.
            _directCustomerView = true;
            this.researching();
            await this.Search();
        }

        private void researching()
        {
            // Called before each fresh search so the pager's paging is updated before Search reads
            // it.
            this.pagination.Repaging();
        }

        private void addCustomerNode(List<CustomerListModel> customers)
        {
            // Appends one top-level node per customer. Colours alternate by node index, for
            // example 0 white, 1 WhiteSmoke, 2 white. Child rows later copy their parent's colour,
            // so each customer's subtree shares one band.
            foreach (CustomerListModel customer in customers)
            {
                var itemGrid = dgv.Nodes.Add();
                var font = dgv.DefaultCellStyle.Font;
                var backColor = _alternative[itemGrid.Index % 2];
                // The email part is left out entirely when the customer has none, so the phone
                // column never shows an empty email label.
                var email = string.IsNullOrEmpty(customer.Email) ? string.Empty : $"{Resources.Email}៖ {customer.Email}";
                itemGrid.Tag = customer;
                itemGrid.Height = dgv.RowTemplate.Height;
                itemGrid.Cells[colId.Name].Value = customer.Id;
                itemGrid.DefaultCellStyle.BackColor = backColor;
                itemGrid.Image = imageList1.Images["customer"];
                itemGrid.Cells[colCode1.Name].Style.Font = new System.Drawing.Font(font, FontStyle.Bold);
                itemGrid.Cells[colAction1.Name].Value = Zentalia.Customer.Properties.Resources.img_feedback;
                itemGrid.Cells[colType.Name].Value = typeof(Domain.Models.Customer).Name;
                itemGrid.Cells[colCode1.Name].Value = $"{customer.Code} {customer.Name}";
                // The hidden code column and type column hold the raw code and the type name.
                // Search and the export use them to find rows without parsing the display text.
                itemGrid.Cells[_colCode.Name].Value = customer.Code;
                itemGrid.Cells[colAddress1.Name].Value = customer.AddressText;
                itemGrid.Cells[colPhone1.Name].Value = $"{Resources.Phone}៖ {customer.Phone} {email}";
                // The invisible empty child gives the node an expander. Its null Tag is the marker
                // every loader checks before fetching real children.
                itemGrid.Nodes.Add().Visible = false; // trigger for expand clicking
            }
            // The name column fits the names now filled in (the grid sized it when the rows were still empty).
            dgv.AutoResizeColumn(colCode1.Index);
        }

        /// <summary>
        /// Adds one child row per installation under a customer node. The row's image, colour, type
        /// and code follow the same layout as customer rows.
        /// </summary>
        private void addInstallationNode(TreeGridNode gridNode, List<Installation> installations)
        {
            foreach (var installation in installations)
            {
                var itemGrid = gridNode.Nodes.Add();
                itemGrid.Tag = installation;
                itemGrid.Height = dgv.RowTemplate.Height;
                itemGrid.Image = imageList1.Images["house"];
                itemGrid.DefaultCellStyle.BackColor = ((TreeGridNode)gridNode).DefaultCellStyle.BackColor;
                // Amounts use the installation's currency format when that currency is known, and
                // the two-digit decimal format otherwise.
                var currency = ShareAPI.Instance.Currencies.FirstOrDefault(x => x.Id == installation.CurrencyId);

                // Bond appears under the Bond label and NonBondFee under the installation amount
                // label. A missing current consumer shows both as 0 formatted.
                var quota = installation.CurrentInstallationConsumer?.Bond ?? 0;

                var bondRequired = installation.CurrentInstallationConsumer?.NonBondFee ?? 0;
                var bondRequiredStr = bondRequired.ToString(currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Decimal2Digit]);
                var quotaStr = quota.ToString(currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Decimal2Digit]);

                itemGrid.Cells[dgv.Columns[colId.Name].Index].Value = installation.Id;
                itemGrid.Cells[dgv.Columns[colType.Name].Index].Value = typeof(Installation).Name;
                itemGrid.Cells[dgv.Columns[colStatusImage1.Name].Index].Value = installation.Status;
                itemGrid.Cells[dgv.Columns[colAddress1.Name].Index].Value = installation.AddressText;
                itemGrid.Cells[dgv.Columns[_colCode.Name].Index].Value = installation.Code;
                itemGrid.Cells[dgv.Columns[colCode1.Name].Index].Value = $"{installation.Code} {installation.InstallationTypeToString()}";
                itemGrid.Cells[dgv.Columns[colPhone1.Name].Index].Value = $"{Resources.InstallationAmount}៖ {bondRequiredStr}  {Resources.Bond}៖ {quotaStr}";
                // The digital bill icon is only set for digital-bill installations. Other rows
                // stay blank because the column's NullValue was cleared.
                if (installation.IsDigitalBill)
                {
                    itemGrid.Cells[dgv.Columns[colIsDigitalBill_.Name].Index].Value = Zentalia.Customer.Properties.Resources.letter_d;
                }

                // Installations get a placeholder too, so their consumers load only when the node
                // is expanded or a search fills them.
                itemGrid.Nodes.Add().Visible = false; // trigger for expand clicking
            }
        }

        /// <summary>
        /// Adds consumer rows under an installation node. Consumer rows get no placeholder, which
        /// makes them the leaves of the tree.
        /// </summary>
        private void addConsumerNode(
            TreeGridNode gridNode, List<ConsumerListModel> consumers)
        {
            foreach (var consumer in consumers)
            {
                var itemGrid = gridNode.Nodes.Add();
                itemGrid.Tag = consumer;
                itemGrid.Height = dgv.RowTemplate.Height;
                itemGrid.Image = imageList1.Images["money"];
                itemGrid.DefaultCellStyle.BackColor = ((TreeGridNode)gridNode).DefaultCellStyle.BackColor;
                var currency = ShareAPI.Instance.Currencies.FirstOrDefault(x => x.Id == consumer.CurrencyId);

                var debt = consumer.Debt.ToString(currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Decimal2Digit]);
                var bond = consumer.Bond.ToString(currency?.Format ?? FormatHelper.Decimal[FormatHelper.DecimalType.Decimal2Digit]);

                itemGrid.Cells[dgv.Columns[colId.Name].Index].Value = consumer.Id;
                itemGrid.Cells[dgv.Columns[colType.Name].Index].Value = typeof(Consumer).Name;
                itemGrid.Cells[dgv.Columns[_colCode.Name].Index].Value = consumer.Code;
                itemGrid.Cells[dgv.Columns[colCode1.Name].Index].Value = $"{consumer.Code} {consumer.Name}";
                itemGrid.Cells[dgv.Columns[colPhone1.Name].Index].Value = $"{Resources.Debt}៖ {debt}    {Resources.Bond}៖ {bond}";

                // Only the consumer that the installation records as its digital-bill consumer
                // gets the icon. Other consumers of the same installation stay blank.
                if (((TreeGridNode)gridNode).Tag is Installation installation)
                {
                    // set d shape 
                    if (installation.IsDigitalBill && installation.DigitalBillConsumer != null &&
                        consumer.Id == installation.DigitalBillConsumer.ConsumerId)
                    {
                        itemGrid.Cells[dgv.Columns[colIsDigitalBill_.Name].Index].Value = Zentalia.Customer.Properties.Resources.letter_d;
                    }
                }
            }
        }

        private void dgv_KeyDown(object sender, KeyEventArgs e)
        {
            // Space opens Edit, and Enter calls View. Enter is marked handled, which stops the
            // grid from also moving to the next row.
            IPage page = this;

            if (page != null)
            {
                if (e.KeyCode == Keys.Space)
                {
                    page.Edit();
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    e.Handled = true;
                    page.View();
                }
            }

            // Right and Left arrows expand and collapse the current node. Expanding through this
            // key raises NodeExpanding, so it lazily loads children like a mouse click does.
            if (e.KeyCode == Keys.Right)
            {
                if (dgv.CurrentNode != null)
                {
                    dgv.CurrentNode.Expand();
                }
            }

            if (e.KeyCode == Keys.Left)
            {
                if (dgv.CurrentNode != null)
                {
                    dgv.CurrentNode.Collapse();
                }
            }
        }

        /// <summary>
        /// Toggles the whole tree. If any customer node is open, all are collapsed. Otherwise every
        /// missing installation and consumer is fetched first and then all levels are opened.
        /// </summary>
        private async void btnExpandCollapse__Click(object sender, EventArgs e)
        {
            if (this.dgv.Executing) return;
            // Does nothing while the grid is busy or empty.
            if (dgv.Nodes?.Any() == false) return;

            if (dgv.Nodes.OfType<TreeGridNode>().Any(x => x.IsExpanded))
            {
                dgv.Nodes.OfType<TreeGridNode>().ToList().ForEach(customer =>
                {
                    customer?.Collapse();
                });
            } 
            else
            {
                var customerId = dgv.Rows.OfType<DataGridViewRow>().Where(x => x.Tag is CustomerListModel).Select(x => (x.Tag as CustomerListModel).Id).ToList();
                var installationId = dgv.Rows.OfType<DataGridViewRow>().Where(x => x.Tag is Installation).Select(x => (x.Tag as Installation).Id).ToList();               

                // All API calls run inside one RunAsync delegate. Every tree change goes through
                // dgv.Invoke, so the grid is only changed on its own thread, whatever thread runs
                // the delegate.
                if (await dgv.RunAsync(() => {

                    foreach (var customerNode in dgv.Nodes.OfType<TreeGridNode>())
                    {
                        if (customerNode.Tag is CustomerListModel customer && customerNode.Nodes[0].Tag == null)
                        {
                            var installations = CustomerAPI.Instance.InstallationList(new InstallationSearch
                            {
                                CustomerId = customer.Id,
                                Paging = new Paging { IsPaging = false },
                                IncludeDigitalBill = true
                            });

                            if (installations != null && installations.Any())
                            {
                                dgv.Invoke((System.Action)(() =>
                                {
                                    customerNode.Nodes.Clear();
                                    addInstallationNode(customerNode, installations);
                                }));
                            }
                        }

                        // True when Nodes is null or holds something. Installation nodes whose
                        // consumer list is still a placeholder are loaded here.
                        if (customerNode.Nodes?.Any() != false)
                        {
                            foreach (var installationNode in customerNode.Nodes.OfType<TreeGridNode>())
                            {
                                if (installationNode.Tag is Installation installation && installationNode.Nodes[0].Tag == null)
                                {
                                    var consumers = InstallationAPI.Instance.Consumers(installation.Id);
                                    if (consumers != null && consumers.Any())
                                    {
                                        dgv.Invoke((System.Action)(() =>
                                        {
                                            installationNode.Nodes.Clear();
                                            addConsumerNode(installationNode, consumers);
                                        }));
                                    }
                                }
                            }
                        }                           
                    }

                    return true;

                }))
                {
                    // Expands only after the delegate returns true. The customers and
                    // installations then open with their children already present, and no further
                    // lazy loads start.
                    dgv.Nodes.OfType<TreeGridNode>().ToList().ForEach(customer =>
                    {
                        customer.Expand();
                        if (customer.Nodes?.Any() == true)
                        {
                            customer.Nodes.OfType<TreeGridNode>().ToList().ForEach(installation =>
                            {
                                installation.Expand();
                            });
                        }
                    });
                }
            }
        }

        private void btnExportAsExcel__Click(object sender, EventArgs e)
        {
            // Exports only when the grid has at least one row, hidden rows included.
            if (dgv.Rows.OfType<DataGridViewRow>().Count() > 0)
            {
                customerToExcel();
            }
        }

        private async void customerToExcel()
        {
            var wb = new XLWorkbook();
            var ws = wb.Worksheets.Add(Resources.Customer);
            var cols = dgv.Columns.OfType<DataGridViewColumn>().Count(x => x.Name != colAction1.Name && !x.Visible);
            var rows = dgv.Rows.Count;

            // The temporary file name gets an .xlsx extension in place of .tmp. The workbook is
            // saved there and then opened from that path.
            string savePath = Path.GetTempFileName().Replace(".tmp",".xlsx");

            //we need orientation and make it landscape as we have more columns
            ws.PageSetup.PageOrientation = XLPageOrientation.Landscape;
            // Rows 1 to 4 hold the title, company, date and creator, each merged across cols
            // columns. Row 5 holds column headers, and data starts at row 6.
            ws.PageSetup.PaperSize = XLPaperSize.A4Paper;

            await dgv.RunAsync(()=> {
                // show header table
                var rTitle = ws.Range(1, 1, 1, cols);
                rTitle.Value = Zentalia.Customer.Properties.Resources.CustomerList;
                rTitle.Style.Font.FontName = "Khmer OS Muol Light";
                rTitle.Style.Font.FontSize = 10;
                rTitle.Style.Alignment.WrapText = true;
                rTitle.Merge();

                var rCompany = ws.Range(2, 1, 2, cols);
                rCompany.Style.Font.FontName = dgv.Font.Name;
                rCompany.Style.Font.FontSize = dgv.Font.Size;
                rCompany.Style.Alignment.WrapText = true;
                rCompany.Value = $"{Resources.Company}៖ {ShareAPI.Instance.Company.ToString()}";
                rCompany.Merge(true);

                var rDate = ws.Range(3, 1, 3, cols);
                rDate.Style.Font.FontName = dgv.Font.Name;
                rDate.Style.Font.FontSize = dgv.Font.Size;
                rDate.Value = $"{Resources.Dated}៖ {DateTime.Now.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.LongTimeDayMonthYear])}";
                rDate.Style.Font.Bold = false;
                rDate.Merge(true);

                var rCreateBy = ws.Range(4, 1, 4, cols);
                rCreateBy.Style.Font.FontName = dgv.Font.Name;
                rCreateBy.Style.Font.FontSize = dgv.Font.Size;
                rCreateBy.Style.Font.Bold = false;
                rCreateBy.Style.Font.Underline = XLFontUnderlineValues.Single;
                rCreateBy.Value = $"{Resources.CreateBy}៖ {ShareAPI.Instance.User.FullName ?? string.Empty}";
                rCreateBy.Merge(true);

                // show content table
                int rowIndex = 6, excelCol = 1;
                // The header row is written once, while the first visible data row is processed.
                // With no visible rows, only the four title rows are saved.
                bool isCol = false;
                var gridCols = dgv.Columns.OfType<DataGridViewColumn>().Count();

                // Only visible rows are exported. Collapsed children and placeholder rows are
                // hidden, so the sheet mirrors what is open in the tree.
                foreach (DataGridViewRow row in dgv.Rows.OfType<DataGridViewRow>().Where(x => x.Visible))
                {
                    if (!isCol)
                    {
                        excelCol = 1;
                        for (int i = 0; i < gridCols; i++)
                        {
                            DataGridViewColumn col = dgv.Columns[i];
                            // Columns hidden in the grid and the feedback icon column are skipped.
                            // excelCol only advances for exported columns, so the Excel columns
                            // stay contiguous.
                            if (!col.Visible || col.Name == this.colAction1.Name) continue;

                            var rContentHeader = ws.Range(5, excelCol, 5, excelCol);
                            // The tree column has an empty header in the grid, so it gets a
                            // descriptive resource text in the sheet.
                            rContentHeader.Value = col.Name == colCode1.Name ? Resources.CustomerAndInstallationInformation : col.HeaderText;
                            rContentHeader.Style.Font.FontName = dgv.Font.Name;
                            rContentHeader.Style.Font.FontSize = dgv.Font.Size;
                            rContentHeader.Style.Font.Bold = true;
                            rContentHeader.Style.Fill.BackgroundColor = XLColor.FromName(Color.Silver.Name);

                            excelCol++;
                        }

                        isCol = true;
                    }

                    excelCol = 1;

                    for (int i = 0; i < gridCols; i++)
                    {
                        DataGridViewColumn col = dgv.Columns[i];
                        if (!col.Visible || col.Name == this.colAction1.Name) continue;

                        var rContent = ws.Range(rowIndex, excelCol, rowIndex, excelCol);

                        // The row tag sets the indent in the tree column: four spaces for
                        // installations, eight for consumers, none for customers. Customer rows
                        // are also bold.
                        if (row.Cells[i].ColumnIndex == colCode1.Index && row.Tag is Installation)
                        {
                            rContent.Value = $"    {row.Cells[i].FormattedValue}";
                        } 
                        else if (row.Cells[i].ColumnIndex == colCode1.Index && row.Tag is ConsumerListModel)
                        {
                            rContent.Value = $"        {row.Cells[i].FormattedValue}";
                        }
                        else
                        {
                            rContent.Value = row.Cells[i].FormattedValue;
                        }

                        rContent.Style.Font.FontName = dgv.Font.Name;
                        rContent.Style.Font.FontSize = dgv.Font.Size;
                        rContent.Style.Font.Bold = row.Tag is CustomerListModel ? true : false;
                        rContent.Style.Font.FontColor = XLColor.FromColor(row.DefaultCellStyle.ForeColor);
                        // Maps the grid column's alignment to Excel. MiddleRight becomes right,
                        // MiddleCenter becomes centre, and every other value becomes left.
                        rContent.Style.Alignment.Horizontal = col.DefaultCellStyle.Alignment ==
                            DataGridViewContentAlignment.MiddleRight ? XLAlignmentHorizontalValues.Right :
                            col.DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleCenter ?
                            XLAlignmentHorizontalValues.Center : XLAlignmentHorizontalValues.Left;
                        excelCol++;
                    }

                    rowIndex++;
                }

                // save file excel
                ws.Columns().AdjustToContents();
                // Column widths are fitted to the content first. The file is then saved to the
                // temporary path and the path is passed to Process.Start.
                wb.SaveAs(savePath);
                System.Diagnostics.Process.Start(savePath);

                return true;
            });
        }

        #endregion
    }
}

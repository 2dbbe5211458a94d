/*
 * Collects a customer, an installation or both in one tabbed form and saves them in order: the
 * customer first, then an installation tied to that customer's id. The constructor moves the
 * designer's tabs into the dialog container with a Save and Close bar. Then Bind fills the
 * lookups, Read copies both models into the controls and InitEvent wires the handlers. Save
 * validates with InValid, copies the controls back with Write and runs the API calls through the
 * Save button's RunAsync. The installation tab follows the add-installation box, and
 * AddingInstallation reads the same box, so validation and saving follow the visible tabs.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using InstallationAPI = Zentalia.Customer.Logics.InstallationAPI;

namespace Zentalia.Customer
{
    /// <summary>
    /// Adds a customer with its first installation (CreatingState.Customer; the installation only
    /// while "add installation" is checked), or an installation of an existing customer
    /// (CreatingState.Installation: the customer tab is left out). The layout is the designer's
    /// (CustomerDialog.Layout.cs).
    /// </summary>
    public partial class CustomerDialog : IDialog<Domain.Models.Customer>
    {
        /// <summary>
        /// Both models must be non-null, because Read dereferences them, installation fields
        /// included, even when no installation is added.
        /// </summary>
        public CustomerDialog(Domain.Models.Customer model, Installation installation, GeneralProcess flag, CreatingState creatingState) : this()
        {
            Flag = flag;
            Model = model;
            InstallationModel = installation;
            CreatingState = creatingState;
            // The caption pairs the flag's text with the Customer or the Installation resource,
            // according to the creating state.
            Text = flag.GetTextDialog(creatingState == CreatingState.Customer ? Resources.Customer : Resources.Installation);

            // The designer laid the tabs on the form itself; ExDialog shows its container above
            // them, so the tabs go into the container, filling it above the bar of Save and Close.
            tabCustomer.Dock = DockStyle.Fill;
            container.Controls.Add(tabCustomer);
            // The bar docks at the bottom and flows right to left, so Close, added first, sits at
            // the far right with Save to its left.
            var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            button1.Text = Resources.Close;
            button2.Text = Resources.Save;
            bar.Controls.AddRange(new Control[] { button1, button2 });
            container.Controls.Add(bar);
            // The form grows by the bar's height, so a designer client height of 500 becomes 536
            // and the tabs keep their space.
            ClientSize = new System.Drawing.Size(ClientSize.Width, ClientSize.Height + bar.Height);
            if (creatingState == CreatingState.Installation) tabCustomer.TabPages.Remove(tabCustomerInformation);

            // The handlers that InitEvent attaches are not yet in place while Read fills the
            // fields.
            Bind();
            Read();
            InitEvent();
        }

        public GeneralProcess Flag { get; set; }

        public Domain.Models.Customer Model { get; set; }

        public Installation InstallationModel { get; set; }

        public CreatingState CreatingState { get; set; }

        public bool ModelChanged { get; set; }

        /// <summary>
        /// An installation is created with the customer, or alone in the installation state.
        /// </summary>
        private bool AddingInstallation => CreatingState == CreatingState.Installation || chkAddInstallation_.Checked;

        public void Bind()
        {
            cboTitle.LookupBinding(LookupType.PersonTitleTN);
            cboMaritalStatus.LookupBinding(LookupType.MarriedStatus);
            cboIdentificationType.LookupBinding(LookupType.IdentificationType);
            cboSex.SetDataSource(LookupAPI.Instance.Search(new LookupSearch { LookupGroupId = LookupType.Sex }), Resources.Sex);

            cboCustomerType.DataSourceFn = p => CustomerTypeAPI.Instance.Search(p).ToDropDownItemModelList();
            cboCustomerType.SearchParamFn = () => new CustomerTypeSearch();
            cboInstallationType.DataSourceFn = p => InstallationTypeAPI.Instance.Search(p).ToDropDownItemModelList();
            cboInstallationType.SearchParamFn = () => new InstallationTypeSearch();
            cboTransformer.DataSourceFn = p => TransformerAPI.Instance.Search(p).ToDropDownItemModelList();
            // Transformers are searched in the signed-in branch only, or with BranchId 0 when no
            // branch is set.
            cboTransformer.SearchParamFn = () => new TransformerSearch { BranchId = ShareAPI.Instance.Branch?.Id ?? 0 };
            // A new customer has no consumers yet: the installation then gets a new one.
            cboConsumer.DataSourceFn = p => Model.Id == 0 ? new System.Collections.Generic.List<DropDownItemModel>()
                : CustomerAPI.Instance.SearchConsumer(Model.Id, 0).ToDropDownItemModelList();
            cboConsumer.SearchParamFn = () => new BasicSearchModel();
            // With no consumer picked, Write sets ConsumerId to 0.
            cboConsumer.Choose = Resources.Consumer + Resources.New;
        }

        public void InitEvent()
        {
            txtName.RegisterPrimaryInputWith(txtSpouseName, txtCustomerAddress, txtCustomerNote, txtInstallationAddress, txtInstallationNote);
            txtNameLatin.RegisterEnglishInputWith(txtIdentificationRef, txtEmail, txtRefNo);
            txtPhone.RegisterInputPhone();
            txtTotalFamily.RegisterInputNumberOnly();
            // The installation tab is added or removed as the box is checked or unchecked.
            chkAddInstallation_.CheckedChanged += (s, e) =>
            {
                if (chkAddInstallation_.Checked) tabCustomer.TabPages.Add(tabInstallationInformation);
                else tabCustomer.TabPages.Remove(tabInstallationInformation);
            };
            chkInstallationAddress.CheckedChanged += (s, e) =>
            {
                // The installation takes the customer's address while the box is checked.
                if (chkInstallationAddress.Checked) txtInstallationAddress.Address = txtCustomerAddress.Address;
                // Unchecking keeps the copied address but makes the field editable again.
                txtInstallationAddress.ReadOnly = chkInstallationAddress.Checked;
            };
            button2.Click += (s, e) => Save();
            button1.Click += (s, e) => Close();
        }

        /// <summary>
        /// Returns true when the form is not valid. The customer name is checked only in the
        /// Customer state, and the installation combos only when the name passed, so the tab that
        /// gets selected is the one holding the first error.
        /// </summary>
        public bool InValid()
        {
            var invalid = false;
            if (CreatingState == CreatingState.Customer && !txtName.IsValidRequired(lblTitleAndName.Text))
            {
                tabCustomer.SelectedTab = tabCustomerInformation;
                invalid = true;
            }
            // The non-short-circuit | evaluates both combos, so each runs its own IsSelected check
            // even when the first fails.
            if (!invalid && AddingInstallation && (!cboCustomerType.IsSelected() | !cboInstallationType.IsSelected()))
            {
                tabCustomer.SelectedTab = tabInstallationInformation;
                invalid = true;
            }
            return invalid;
        }

        public void Read()
        {
            // The customer and installation numbers are shown as read-only here.
            txtCustomerNo.ReadOnly = txtInstallationNo.ReadOnly = true;
            txtCustomerNo.Text = Model.Code ?? string.Empty;
            txtName.Text = Model.Name ?? string.Empty;
            txtNameLatin.Text = Model.NameLatin ?? string.Empty;
            txtSpouseName.Text = Model.SpouseName ?? string.Empty;
            txtPhone.Text = Model.Phone ?? string.Empty;
            txtEmail.Text = Model.Email ?? string.Empty;
            txtIdentificationRef.Text = Model.IdentificationRef ?? string.Empty;
            txtCustomerNote.Text = Model.Note ?? string.Empty;
            txtCustomerAddress.Address = Model.Address;
            // Consts.MIN_DATE marks an unset date. A new customer's birth date therefore shows
            // today, and Write then stores today unless the user changes it.
            dtpBirthDate.SetValue(Model.BirthDate == Consts.MIN_DATE ? DateTime.Now : Model.BirthDate);
            dtpRegisterDate.SetValue(Model.RegisterDate == Consts.MIN_DATE ? DateTime.Now : Model.RegisterDate);
            profilePicture.Value = Model.Photo ?? string.Empty;

            txtInstallationNo.Text = InstallationModel.Code ?? string.Empty;
            txtRefNo.Text = InstallationModel.RefNo ?? string.Empty;
            txtTotalFamily.Text = InstallationModel.TotalFamily.ToString();
            dtpRequestDate.SetValue(InstallationModel.RequestDate);
            txtInstallationAddress.Address = InstallationModel.Address;
            txtInstallationNote.Text = InstallationModel.Note ?? string.Empty;
        }

        /// <summary>
        /// Both models are filled whether or not an installation is added, and Save decides what is
        /// sent.
        /// </summary>
        public void Write()
        {
            Model.Name = txtName.Text.Trim();
            Model.NameLatin = txtNameLatin.Text;
            Model.SpouseName = txtSpouseName.Text;
            Model.Phone = txtPhone.Text;
            Model.Email = txtEmail.Text;
            Model.IdentificationRef = txtIdentificationRef.Text;
            Model.Note = txtCustomerNote.Text;
            // An empty selection gives 0 for these ids, but the marital status falls back to
            // MaritalStatus.Single.
            Model.TitleId = (int?)cboTitle.SelectedValue ?? 0;
            Model.SexId = (int?)cboSex.SelectedValue ?? 0;
            Model.MaritalStatusId = (int?)cboMaritalStatus.SelectedValue ?? (int)MaritalStatus.Single;
            Model.IdentificationTypeId = (int?)cboIdentificationType.SelectedValue ?? 0;
            Model.BirthDate = dtpBirthDate.Value;
            Model.RegisterDate = dtpRegisterDate.Value;
            // A cleared address leaves the customer's address fields as they were.
            if (txtCustomerAddress.Address != null)
            {
                Model.Address = txtCustomerAddress.Address;
                Model.AddressId = txtCustomerAddress.Address.Id;
                Model.AddressText = txtCustomerAddress.Text;
                Model.LocationCode = txtCustomerAddress.Address.LocationCode ?? string.Empty;
            }
            Model.Photo = profilePicture.Value;
            Model.Attachments = fileAttachments.GetValue();

            InstallationModel.RefNo = txtRefNo.Text;
            InstallationModel.TotalFamily = Parse.ToInt(txtTotalFamily.Text);
            InstallationModel.RequestDate = dtpRequestDate.Value;
            InstallationModel.CustomerTypeId = (int?)cboCustomerType.SelectedValue ?? 0;
            InstallationModel.InstallationTypeId = (int?)cboInstallationType.SelectedValue ?? 0;
            InstallationModel.TransformerId = (int?)cboTransformer.SelectedValue ?? 0;
            InstallationModel.ConsumerId = (int?)cboConsumer.SelectedValue ?? 0;
            // An installation without its own address takes the customer's. With only the customer
            // address filled, both Address and AddressText come from the customer.
            InstallationModel.Address = txtInstallationAddress.Address ?? Model.Address;
            InstallationModel.AddressText = txtInstallationAddress.Address == null ? Model.AddressText : txtInstallationAddress.Text;
            InstallationModel.Note = txtInstallationNote.Text;
            InstallationModel.Attachments = exAttachment.GetValue();
            // The branch id is 0 when no branch is signed in.
            InstallationModel.BranchId = ShareAPI.Instance.Branch?.Id ?? 0;
        }

        public async void Save()
        {
            // Nothing is written or saved while InValid reports an error.
            if (InValid()) return;
            Write();
            // Read before the async work, so the lambda uses the box's value from the moment Save
            // was pressed.
            var addingInstallation = AddingInstallation;
            var customer = await button2.RunAsync(() =>
            {
                // In the Installation state the customer already exists, so Model itself counts as
                // saved and only the installation is created.
                var saved = CreatingState == CreatingState.Customer ? CustomerAPI.Instance.Add(Model) : Model;
                if (saved != null && addingInstallation)
                {
                    // The installation's fields are copied into an adding model tied to the saved
                    // customer's id, which is the new id when the customer was just added.
                    var adding = InstallationModel.CopyTo(new InstallationAddingModel());
                    adding.CustomerId = saved.Id;
                    // With no installation address, AddressId is 0.
                    adding.AddressId = InstallationModel.Address?.Id ?? 0;
                    // InstallationModel is replaced by what Creating returns.
                    InstallationModel = InstallationAPI.Instance.Creating(adding);
                }
                return saved;
            });
            // A null from CustomerAPI.Add leaves the dialog open with nothing marked as changed.
            if (customer == null) return;
            Model = customer;
            // ModelChanged and DialogResult.OK tell the caller to take up Model, which is now the
            // saved customer.
            ModelChanged = true;
            DialogResult = DialogResult.OK;
        }

        public void ViewChangeLog()
        {
        }
    }
}

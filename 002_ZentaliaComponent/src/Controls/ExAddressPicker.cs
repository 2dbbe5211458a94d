using System;
using System.Windows.Forms;
using Zentalia.Domain.Models;

namespace Zentalia.Component
{
    /// <summary>
    /// A read-only text box that shows an address (its long text, or its short text with
    /// LocationType Location) and edits it in the AddressDialog (the PointDialog with LocationType
    /// Location) on click, Enter or F3.
    /// TmpAddress preselects province and district for an empty address.
    /// </summary>
    public class ExAddressPicker : TextBox
    {
        private Address _address;
        private bool _readOnly;

        public ExAddressPicker()
        {
            base.ReadOnly = true;
        }

        public Address Address
        {
            get => _address;
            set { _address = value; Text = value == null ? string.Empty : LocationType == LocationType.Location ? value.ShortText : value.LongText; }
        }

        public Address TmpAddress { get; set; }

        public LocationType LocationType { get; set; } = LocationType.Address;

        /// <summary>
        /// A read-only picker shows the address but does not open the dialog.
        /// </summary>
        public new bool ReadOnly
        {
            get => _readOnly;
            set => _readOnly = value;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Pick();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F3) { e.Handled = true; Pick(); }
        }

        public void Pick()
        {
            if (_readOnly || !Enabled) return;
            using (var dialog = LocationType == LocationType.Location ? (ExDialog)new PointDialog(Address, LocationType, TmpAddress) : new AddressDialog(Address, TmpAddress))
            {
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK) Address = ((Helpers.ILongDialog<Address>)dialog).Model;
            }
        }
    }
}

using System.Windows.Forms;

namespace Zentalia.Component
{
    /// <summary>
    /// A combo box whose drop-down can be a custom panel (IDropDownPanel) that searches and
    /// returns the selected value.
    /// </summary>
    public class ExComboBox : ComboBox
    {
        private IDropDownPanel _panel;

        public IDropDownPanel DropDownPanel
        {
            get => _panel;
            set { _panel = value; _panel?.SetDropDownParent(this); }
        }

        protected override void OnDropDown(System.EventArgs e)
        {
            base.OnDropDown(e);
            if (_panel == null) return;
            DroppedDown = false;
            _panel.Search(Text);
            _panel.ShowDropDown();
        }

        protected override void OnLeave(System.EventArgs e)
        {
            base.OnLeave(e);
            if (_panel != null && _panel.Visible())
            {
                var value = _panel.GetSelectedValue();
                Text = _panel.GetDisplayText(value);
                _panel.HideDropDown();
            }
        }
    }
}

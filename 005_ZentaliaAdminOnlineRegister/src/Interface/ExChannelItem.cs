using System.Drawing;
using System.Windows.Forms;
using Zentalia.OnlineRegister.Domain.Models;

namespace Zentalia.AdminOnlineRegister.Interface
{
    /// <summary>
    /// One channel group of a consumer: the app user's name and phone, then one line per channel
    /// account (the channel's image url as its tooltip), and a divider line below unless it is the
    /// last group.
    /// </summary>
    public class ExChannelItem : UserControl
    {
        private readonly Label _header = new Label { Dock = DockStyle.Top, Height = 26, TextAlign = ContentAlignment.MiddleLeft, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
        private readonly FlowLayoutPanel _items = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
        private readonly Label _divider = new Label { Dock = DockStyle.Top, Height = 1, BorderStyle = BorderStyle.FixedSingle };
        private readonly ToolTip _tip = new ToolTip();
        private UserConsumerChannelModel _model;

        public ExChannelItem()
        {
            AutoSize = true;
            Controls.Add(_divider);
            Controls.Add(_items);
            Controls.Add(_header);
        }

        public UserConsumerChannelModel Model
        {
            get => _model;
            set
            {
                _model = value;
                _header.Text = value == null ? string.Empty : $"{value.Name}  {value.Phone}";
                _items.Controls.Clear();
                foreach (var item in value?.ChannelItems ?? new System.Collections.Generic.List<UserConsumerChannelItemModel>())
                {
                    var line = new Label { Text = $"{item.ChannelType}: {item.AccountName}", AutoSize = true, Margin = new Padding(20, 3, 3, 3) };
                    _tip.SetToolTip(line, item.ChannelImage);
                    _items.Controls.Add(line);
                }
            }
        }

        public bool Divider
        {
            get => _divider.Visible;
            set => _divider.Visible = value;
        }
    }
}

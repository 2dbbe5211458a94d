using System.Windows.Forms;
using Zentalia.Component;
using Zentalia.Domain;
using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Customer.Interfaces
{
    /// <summary>
    /// The consumer channels (accounts) reached through one transformer (read-only list).
    /// </summary>
    public class TransformerConsumerChannelDialog : ExDialog
    {
        private readonly ExDataGridView dgv = new ExDataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoGenerateColumns = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect, BackgroundColor = System.Drawing.Color.White, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };

        public TransformerConsumerChannelDialog(CabinConsumerChannelModel model)
        {
            Model = model;
            Text = model?.Transformer ?? string.Empty;
            ClientSize = new System.Drawing.Size(700, 420);
            dgv.AllowRowNumber = true;
            container.Controls.Add(dgv);
            // Closed by its button or Escape (a dialog here may have no title bar to close it by).
            var btnClose = new ExButtonLoading { Text = Resources.Close, DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 32 };
            buttons.Controls.Add(btnClose);
            container.Controls.Add(buttons);
            CancelButton = btnClose;
            dgv.DataSource = model?.ConsumerChannels;
        }

        public CabinConsumerChannelModel Model { get; }
    }
}

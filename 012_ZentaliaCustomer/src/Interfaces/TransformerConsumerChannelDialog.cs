using System.Windows.Forms;
using Zentalia.Component;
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
            dgv.DataSource = model?.ConsumerChannels;
        }

        public CabinConsumerChannelModel Model { get; }
    }
}

using System.Windows.Forms;
using Zentalia.Base.Logics;
using Zentalia.DI.Domain.Enums;
using Zentalia.Domain.Helpers;

namespace Zentalia.DI.Components
{
    /// <summary>
    /// The progress of a sync of one external feed, as the server reports it on the live socket
    /// (room "di-sync-{feed}"): a bar and the server's message. Without a live socket there is
    /// nothing to listen to.
    /// </summary>
    public class DISyncDataProgress : UserControl
    {
        private readonly ProgressBar _bar = new ProgressBar { Dock = DockStyle.Left, Width = 160, Visible = false };
        private readonly Label _message = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };

        public DISyncDataProgress()
        {
            Controls.Add(_message);
            Controls.Add(_bar);
        }

        public void StartListener(ExternalDataResource resource)
        {
            if (ShareAPI.Instance.Socket == null) return;
            ShareAPI.Instance.Socket.ListenRoom<ProgressInfo>($"di-sync-{resource}", info =>
            {
                if (!IsHandleCreated) return;
                BeginInvoke(new MethodInvoker(() =>
                {
                    _bar.Visible = info.Progress >= 0 && info.Progress < 100;
                    _bar.Value = (int)System.Math.Max(0, System.Math.Min(100, info.Progress));
                    _message.ForeColor = info.IsError ? System.Drawing.Color.Red : System.Drawing.Color.Blue;
                    _message.Text = info.Message ?? string.Empty;
                }));
            });
        }
    }
}

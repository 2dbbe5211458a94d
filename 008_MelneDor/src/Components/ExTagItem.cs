/*
 * A removable tag chip: setting TagObject shows the tag's name, clicking the remove image raises
 * RemoveClick with this control as sender, and PreExecute and PostExecute swap that image to a
 * spinner and back around an async task.
 */
using MelneDor.Domain.Models;
using System;
using System.Windows.Forms;

namespace MelneDor.Components
{
    public partial class ExTagItem : UserControl, Zentalia.Component.IAsyncTask
    {
        private Domain.Models.Tag _tag;

        public event EventHandler RemoveClick;

        public ExTagItem()
        {
            InitializeComponent();
        }

        public Domain.Models.Tag TagObject
        {
            get => _tag;
            set
            {
                // A null tag leaves the label empty.
                _lblTagName.Text = value?.Name ?? string.Empty;
                _tag = value;
            }
        }

        private void btnRemove_Click(object sender, EventArgs e) => RemoveClick?.Invoke(this, e);

        public bool Executing { get; set; }

        public void PreExecute(bool block = false)
        {
            btnOpr.Image = Properties.Resources.gifSpin;
        }

        public void PostExecute(bool block = false)
        {
            btnOpr.Image = @Properties.Resources.imgTagRemove;
        }
    }
}

/*
 * Gathers every file attached to one request and shows one row per file. On Load, readAttachments
 * gets the request's attachment data from RequestDataAPILogic. It splits each data value into file
 * references and fetches their media from MediaAPI. The results are flattened into private
 * AttachmentRow objects, which the grid turns into columns. Double-clicking a row starts its
 * public URL through the shell.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MelneDor.Domain.Models;
using MelneDor.Logics;
using Zentalia.Base.Logics;
using Zentalia.Component;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Lists every file attached to a request (the files of all its attachment data), one row a
    /// file; a double click opens the file.
    /// </summary>
    public class RequestAttachmentDialog : ExDialog
    {
        /// <summary>
        /// With AutoGenerateColumns on, the public properties of AttachmentRow become the grid's
        /// columns.
        /// </summary>
        private readonly ExDataGridView _dgv = new ExDataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoGenerateColumns = true, IgnoreDoubleClickView = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        private readonly Request _request;

        public RequestAttachmentDialog(Request request)
        {
            _request = request;
            Text = $"{Domain.Resources.Attachment} {request?.RequestNo}";
            ClientSize = new System.Drawing.Size(800, 450);
            container.Controls.Add(_dgv);
            _dgv.CellDoubleClick += (s, e) =>
            {
                // RowIndex is -1 for the header, so header clicks are skipped, as are rows whose
                // media has no URL.
                if (e.RowIndex >= 0 && _dgv.Rows[e.RowIndex].DataBoundItem is AttachmentRow row && !string.IsNullOrEmpty(row.Url))
                    System.Diagnostics.Process.Start(row.Url);
            };
            // The fetch goes through the grid's RunAsync, and the returned list becomes the grid's
            // data source.
            Load += async (s, e) => _dgv.DataSource = await _dgv.RunAsync(() => readAttachments());
        }

        /// <summary>
        /// The request's attachment data, each value naming its files (media ids or urls separated by ';').
        /// </summary>
        private List<AttachmentRow> readAttachments()
        {
            var rows = new List<AttachmentRow>();
            // A null answer from the API counts as no attachment data, so the dialog shows an
            // empty grid.
            foreach (var data in RequestDataAPILogic.Instance.GetRequestAllAttachment(_request.Id) ?? new List<RequestData>())
            {
                // Empty pieces are dropped, so "a;;b;" gives the two references a and b. A null or
                // empty value gives none, and that data item is skipped without calling MediaAPI.
                var values = (data.Value ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                if (!values.Any()) continue;
                foreach (var media in MediaAPI.Instance.GetMultipleMedias(values) ?? new List<Media>())
                {
                    // Data holds the attachment field's property name, which tells apart files
                    // coming from different fields of the request.
                    rows.Add(new AttachmentRow { Data = data.DataPropertyName, Name = media.Name, Size = media.Size, UploadDate = media.UploadDate, UploadBy = media.UploadBy, Url = media.PublicUrl });
                }
            }
            return rows;
        }

        /// <summary>
        /// A private row type keeps the grid's generated columns to exactly these six properties.
        /// </summary>
        private class AttachmentRow
        {
            public string Data { get; set; }
            public string Name { get; set; }
            public decimal Size { get; set; }
            public DateTime UploadDate { get; set; }
            public string UploadBy { get; set; }
            public string Url { get; set; }
        }
    }
}

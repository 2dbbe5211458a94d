/*
 * Lists FileConvert records a page at a time through FileConvertAPI and finds one by an int id. It
 * opens FileConvertDialog only to add or to view, so records are never edited or removed from this
 * page.
 */
using Zentalia.Base.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Payment.Logics;
using System;
using System.Windows.Forms;

namespace Zentalia.Payment.Interfaces
{
    /// <summary>Converted bank files (old consumer codes to new ones), made and viewed through FileConvertDialog.</summary>
    public class FileConvertPage : ListPage<FileConvert>
    {
        public FileConvertPage() : base(Resources.FileConvert)
        {
            // Hiding both buttons leaves Add and View as the only actions, which matches the two
            // flags CreateDialog accepts.
            btnUpdate.Visible = btnRemove.Visible = false;
        }

        protected override object List(string search, Paging paging) =>
            FileConvertAPI.Instance.List<FileConvertListModel>(new FileConvertSearchModel { Search = search, Paging = paging });
        protected override FileConvert Find(object id) => FileConvertAPI.Instance.Find(Convert.ToInt32(id));
        protected override FileConvert NewModel() => new FileConvert();
        /// <summary>
        /// Any flag other than Add or View gets no dialog and returns null.
        /// </summary>
        protected override Form CreateDialog(FileConvert model, GeneralProcess flag) =>
            flag == GeneralProcess.Add || flag == GeneralProcess.View ? Dialog("FileConvertDialog", model, flag) : null;
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Zentalia.Base.BaseModules;
using Zentalia.Base.Logics;
using Zentalia.Component;

namespace Zentalia
{
    /// <summary>
    /// The menu and report trees of the loaded modules, the opened pages in tabs, and a toolbar that
    /// calls the active page.
    /// </summary>
    public class MainForm : Form
    {
        // Entries with these options open as modal dialogs; every other entry opens as a page in a tab.
        private static readonly MenuOption[] DialogOptions =
            { MenuOption.Dialog, MenuOption.OpenDialog, MenuOption.DIALOG, MenuOption.Save, MenuOption.SaveChange, MenuOption.ViewWithDialog };

        private readonly TreeView _menuTree = new TreeView { Dock = DockStyle.Fill };
        private readonly TreeView _reportTree = new TreeView { Dock = DockStyle.Fill };
        private readonly TabControl _pages = new TabControl { Dock = DockStyle.Fill };

        public MainForm()
        {
            Text = $"Zentalia - {ShareAPI.Instance.FormalUserName} - {ShareAPI.Instance.Branch?.Name}";
            // The screen's working area: without a window manager (Xvfb) Maximized leaves the window at its own size.
            StartPosition = FormStartPosition.Manual;
            Bounds = Screen.PrimaryScreen.WorkingArea;
            WindowState = FormWindowState.Maximized;
            var trees = new TabControl { Dock = DockStyle.Fill };
            trees.TabPages.Add(new TabPage("Menu") { Controls = { _menuTree } });
            trees.TabPages.Add(new TabPage(Domain.Resources.Report) { Controls = { _reportTree } });
            var split = new SplitContainer { Dock = DockStyle.Fill };
            Load += (s, e) => split.SplitterDistance = 300;
            split.Panel1.Controls.Add(trees);
            split.Panel2.Controls.Add(_pages);
            var tools = new ToolStrip();
            foreach (var name in new[] { "New", "Edit", "Remove", "View", "Search", "Reload", "Find", "Download CSV" })
                tools.Items.Add(name, null, (s, e) => CallPage(name));
            Controls.Add(split);
            Controls.Add(tools);
            _menuTree.NodeMouseDoubleClick += (s, e) => Open(e.Node.Tag);
            _reportTree.NodeMouseDoubleClick += (s, e) => Open(e.Node.Tag);
            AddNodes(_menuTree.Nodes, ModuleManager.Instance.GetMenubars(), m => m.Children, m => m.DisplayName, m => m.Key, m => m.Index);
            AddNodes(_reportTree.Nodes, ModuleManager.Instance.GetAllReports(), r => r.Children, r => r.DisplayName, r => r.Key, r => r.Index);
        }

        /// <summary>Adds the entries the user may open, each with its children, ordered by Index.</summary>
        private static void AddNodes<T>(TreeNodeCollection nodes, IEnumerable<T> items, Func<T, IEnumerable<T>> children,
            Func<T, string> text, Func<T, Domain.Enums.AuthKey> key, Func<T, int> index)
        {
            foreach (var item in (items ?? Enumerable.Empty<T>()).Where(x => ShareAPI.Instance.IsAuthorized(key(x))).OrderBy(index))
            {
                var node = nodes.Add(text(item));
                node.Tag = item;
                AddNodes(node.Nodes, children(item), children, text, key, index);
            }
        }

        /// <summary>
        /// Creates the entry's form from its module's assembly: a dialog opens modal, a page opens
        /// borderless in a new tab.
        /// </summary>
        public Form Open(object entry)
        {
            string formName, location;
            var isDialog = false;
            if (entry is MenuBar menu)
            {
                formName = menu.FormName;
                location = menu.ModuleLocation;
                isDialog = DialogOptions.Contains(menu.Option);
                // An external module's top entry, which has no form of its own, opens the module's main page.
                if (string.IsNullOrEmpty(formName) && menu.Level == 1)
                    formName = ModuleManager.Instance.ExternalModules.Values.FirstOrDefault(x => x.Path == location)?.EntryFormName;
            }
            else if (entry is Base.BaseModules.Report report)
            {
                formName = report.ReportFormName;
                location = report.ModuleLocation;
            }
            else return null;
            if (string.IsNullOrEmpty(formName)) return null;
            try
            {
                var assembly = Assembly.LoadFrom(location);
                var type = assembly.GetType(formName) ?? Type.GetType(formName) ?? LoadableTypes(assembly).FirstOrDefault(x => x.IsPublic && x.Name == formName);
                if (type == null) return null;
                var form = (Form)Activator.CreateInstance(type);
                if (isDialog)
                {
                    form.ShowDialog(this);
                    return form;
                }
                form.TopLevel = false;
                form.FormBorderStyle = FormBorderStyle.None;
                form.Dock = DockStyle.Fill;
                var tab = new TabPage(form.Text) { Tag = form };
                tab.Controls.Add(form);
                _pages.TabPages.Add(tab);
                _pages.SelectedTab = tab;
                form.Show();
                if (form is IPage page) page.Reload();
                else if (form is IPageReport report) FirstReload(form, report);
                return form;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, (ex.InnerException ?? ex).Message, Text);
                return null;
            }
        }

        /// <summary>
        /// A report page sets up its period in its first Reload, once its own loads are done: a busy control would
        /// answer that Reload's load with nothing.
        /// </summary>
        private static async void FirstReload(Form form, IPageReport report)
        {
            while (form.GetAllControls().OfType<IAsyncTask>().Any(x => x.Executing)) await System.Threading.Tasks.Task.Delay(100);
            report.Reload();
        }

        /// <summary>
        /// The assembly's types that load here: one whose members need an assembly this machine lacks (a WPF host)
        /// is left out, so the others are still found.
        /// </summary>
        private static IEnumerable<Type> LoadableTypes(Assembly assembly)
        {
            try { return assembly.GetTypes(); }
            catch (ReflectionTypeLoadException ex) { return ex.Types.Where(x => x != null); }
        }

        /// <summary>Calls the toolbar command on the active page.</summary>
        private void CallPage(string command)
        {
            var page = _pages.SelectedTab?.Tag;
            if (page is IPage p)
            {
                if (command == "New") p.AddNew();
                else if (command == "Edit") p.Edit();
                else if (command == "Remove") p.Remove();
                else if (command == "View") p.View();
                else if (command == "Search") p.Search();
                else if (command == "Reload") p.Reload();
            }
            else if (page is IPageReport r)
            {
                if (command == "View") r.View();
                else if (command == "Find") r.Find();
                else if (command == "Reload") r.Reload();
                else if (command == "Download CSV") r.DownloadCsv();
            }
        }
    }
}

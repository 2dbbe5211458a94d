/*
 * Builds the request page's "add" and "copy" context menus from lists of services the user may act
 * on. addRequestMenuStrips rebuilds both menus with one entry per service, sorted by service code,
 * and turns the add entry of a service with batch templates into a submenu. copyRequestMenuStrips
 * rebuilds only the copy menu and skips repeated service ids. Every item carries its service or
 * template in Tag, which the shared handlers addRequestMenuItem_Click and CopyRequest read.
 */
using MelneDor.Domain.ListModels;
using MelneDor.Properties;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MelneDor.Interfaces
{
    public partial class RequestPage
    {


        /// <summary>
        /// Both strips are cleared first so that repeated calls replace the items instead of
        /// appending them. Items are collected in lists and then added with one AddRange per strip.
        /// </summary>
        private void addRequestMenuStrips(List<UserServiceListModel> canAddServices)
        {
            addMenuStrip.Items.Clear();
            copyMenuStrip.Items.Clear();
            var addMenuStripItems = new List<ToolStripMenuItem>();
            var copyMenuStripItems = new List<ToolStripMenuItem>();

            foreach (var userService in canAddServices.OrderBy(x => x.ServiceCode))
            {
                ToolStripMenuItem addToolStripMenuItem = new ToolStripMenuItem
                {
                    Text = userService.ServiceCode + " " + userService.ServiceName,
                    Tag = userService
                };

                ToolStripMenuItem copyMenuItem = new ToolStripMenuItem
                {
                    Text = string.Format(Resources.CopyTo_, userService.ServiceCode + " " + userService.ServiceName),
                    Tag = userService
                };

                // Example: a batch-capable service with two templates gets a submenu of three
                // items. The first is "normal request", whose Tag is the service, and the other
                // two have the templates as Tag, so the click handler must tell them apart by the
                // Tag's type.
                if (userService.CanAddBatchRequest && userService.BatchRequestAdding?.Any() == true)
                {
                    var normalRequestItem = new ToolStripMenuItem
                    {
                        Text = Resources.NormalRequest,
                        Tag = userService,
                        DisplayStyle = ToolStripItemDisplayStyle.Text
                    };
                    normalRequestItem.Click += addRequestMenuItem_Click;
                    addToolStripMenuItem.DropDownItems.Add(normalRequestItem);

                    addToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
                    foreach (var addingTemplate in userService.BatchRequestAdding)
                    {
                        var item = new ToolStripMenuItem
                        {
                            Text = addingTemplate.Name,
                            Tag = addingTemplate,
                            DisplayStyle = ToolStripItemDisplayStyle.Text
                        };
                        item.Click += addRequestMenuItem_Click;
                        addToolStripMenuItem.DropDownItems.Add(item);
                    }
                }
                // This condition is the exact negation of the batch condition above. A parent that
                // has a submenu therefore gets no Click handler, and only leaf entries start an
                // add.
                if (userService.CanAddBatchRequest && userService.BatchRequestAdding?.Any() != true || !userService.CanAddBatchRequest)
                {
                    addToolStripMenuItem.Click += addRequestMenuItem_Click;
                }

                copyMenuItem.Click += CopyRequest;

                addMenuStripItems.Add(addToolStripMenuItem);
                copyMenuStripItems.Add(copyMenuItem);

            }


            addMenuStrip.Items.AddRange(addMenuStripItems.ToArray());
            copyMenuStrip.Items.AddRange(copyMenuStripItems.ToArray());
        }

        private void copyRequestMenuStrips(List<UserServiceListModel> canCopyUserServices)
        {
            copyMenuStrip.Items.Clear();
            var copyMenuStripItems = new List<ToolStripMenuItem>();
            var copyServiceIds = new List<int>();

            foreach (var userService in canCopyUserServices.OrderBy(x => x.ServiceCode))
            {

                // The check runs on the list sorted by ServiceCode, so when ServiceIds repeat,
                // only the first occurrence in that order gets a copy item.
                if (copyServiceIds.Contains(userService.ServiceId))
                {
                    continue;
                }
                ToolStripMenuItem copyMenuItem = new ToolStripMenuItem
                {
                    Text = string.Format(Resources.CopyTo_, userService.ServiceCode + " " + userService.ServiceName),
                    Tag = userService
                };

                copyMenuItem.Click += CopyRequest;

                copyMenuStripItems.Add(copyMenuItem);
                copyServiceIds.Add(userService.ServiceId);
            }
            copyMenuStrip.Items.AddRange(copyMenuStripItems.ToArray());
        }

    }
}

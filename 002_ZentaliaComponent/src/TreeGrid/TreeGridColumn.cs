/*
 * Draws a tree inside a DataGridView text column. Each cell of a TreeGridNode row indents its text
 * by the node's Level, draws a +/- box for nodes with children, and draws a node image. A click in
 * the box's slot toggles expansion. Paint, GetContentBounds, GetPreferredSize and OnMouseDown each
 * rebuild the same offsets from Indent, Glyph and the image width, so a layout change must be made
 * in all four. Rows that are not TreeGridNodes keep plain text-cell behaviour.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Zentalia.Component
{
    /// <summary>
    /// The column of a TreeGridView that draws the tree.
    /// </summary>
    public class TreeGridColumn : DataGridViewTextBoxColumn
    {
        public TreeGridColumn()
        {
            CellTemplate = new TreeGridCell();
        }

        /// <summary>
        /// The image drawn for a node that has none of its own.
        /// </summary>
        public Image DefaultNodeImage { get; set; }

        public override object Clone()
        {
            var column = (TreeGridColumn)base.Clone();
            // base.Clone copies only the DataGridViewTextBoxColumn properties, so the added image
            // is copied by hand; without this a cloned column would lose it.
            column.DefaultNodeImage = DefaultNodeImage;
            return column;
        }
    }

    /// <summary>
    /// Indents its text by the node's level, after the +/- box and the node image.
    /// </summary>
    public class TreeGridCell : DataGridViewTextBoxCell
    {
        private const int Indent = 16, Glyph = 9;

        private TreeGridNode Node => OwningRow as TreeGridNode;

        private Image NodeImage(TreeGridNode node)
        {
            if (node.Image != null) return node.Image;
            var grid = DataGridView as TreeGridView;
            // Without an image of its own, a node takes one from the grid's ImageList by level,
            // clamped to the last entry: Level 1 takes image 0, and Level 5 with three images
            // takes image 2.
            if (grid?.ImageList != null && grid.ImageList.Images.Count > 0) return grid.ImageList.Images[System.Math.Min(node.Level - 1, grid.ImageList.Images.Count - 1)];
            return (OwningColumn as TreeGridColumn)?.DefaultNodeImage;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            var node = Node;
            if (node == null)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                return;
            }
            var image = NodeImage(node);
            // The image is drawn square, at most the cell height less 2, plus a 3-pixel gap: a
            // 16-pixel image in a 22-pixel row gives 19.
            var imageWidth = image == null ? 0 : System.Math.Min(image.Width, cellBounds.Height - 2) + 3;
            var left = (node.Level - 1) * Indent;
            // Left padding moves the base-painted text past the indent, the box slot and the
            // image: a Level 2 node with that image gets 16 + 16 + 19 = 51.
            cellStyle.Padding = new Padding(left + Indent + imageWidth, cellStyle.Padding.Top, cellStyle.Padding.Right, cellStyle.Padding.Bottom);
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            var midY = cellBounds.Top + cellBounds.Height / 2;
            // The box is centred in its 16-pixel slot: (16 - 9) / 2 puts it 3 pixels in.
            var glyphX = cellBounds.Left + left + (Indent - Glyph) / 2;
            // The dotted connector runs from the centre of the parent level's box to this node's
            // box; nodes at Level 1 draw none.
            if ((DataGridView as TreeGridView)?.ShowLines == true && node.Level > 1)
                using (var pen = new Pen(Color.DarkGray) { DashStyle = DashStyle.Dot })
                    graphics.DrawLine(pen, glyphX - Indent + Glyph / 2, midY, glyphX, midY);
            if (node.Nodes.Count > 0)
            {
                var box = new Rectangle(glyphX, midY - Glyph / 2, Glyph - 1, Glyph - 1);
                graphics.FillRectangle(Brushes.White, box);
                graphics.DrawRectangle(Pens.Gray, box);
                graphics.DrawLine(Pens.Black, box.Left + 2, midY, box.Right - 2, midY);
                // One horizontal stroke draws a minus; a collapsed node adds the vertical stroke
                // to make a plus.
                if (!node.IsExpanded) graphics.DrawLine(Pens.Black, box.Left + box.Width / 2, box.Top + 2, box.Left + box.Width / 2, box.Bottom - 2);
            }
            if (image != null)
            {
                var size = imageWidth - 3;
                graphics.DrawImage(image, cellBounds.Left + left + Indent, midY - size / 2, size, size);
            }
        }

        // The text that a click opens starts where Paint draws it, past the indent, the +/- box and the image.
        protected override Rectangle GetContentBounds(Graphics graphics, DataGridViewCellStyle cellStyle, int rowIndex)
        {
            var bounds = base.GetContentBounds(graphics, cellStyle, rowIndex);
            var node = Node;
            if (node == null) return bounds;
            var image = NodeImage(node);
            bounds.X += (node.Level - 1) * Indent + Indent + (image == null ? 0 : System.Math.Min(image.Width, node.Height - 2) + 3);
            return bounds;
        }

        // The width a column sizes to holds the indent, the +/- box and the image the text is painted after.
        protected override Size GetPreferredSize(Graphics graphics, DataGridViewCellStyle cellStyle, int rowIndex, Size constraintSize)
        {
            var size = base.GetPreferredSize(graphics, cellStyle, rowIndex, constraintSize);
            var node = Node;
            return node == null ? size : new Size(size.Width + node.Level * Indent + (NodeImage(node) == null ? 0 : size.Height + 1), size.Height);
        }

        protected override void OnMouseDown(DataGridViewCellMouseEventArgs e)
        {
            var node = Node;
            var left = node == null ? 0 : (node.Level - 1) * Indent;
            // A click in the node's own 16-pixel slot, from left to left + 16 inclusive, toggles a
            // node that has children and is not passed to the base handler.
            if (node != null && node.Nodes.Count > 0 && e.X >= left && e.X <= left + Indent)
            {
                if (node.IsExpanded) node.Collapse(); else node.Expand();
                return;
            }
            base.OnMouseDown(e);
        }
    }
}

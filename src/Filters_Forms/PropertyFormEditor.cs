using System;
using System.Drawing;
using System.Windows.Forms;

namespace mmpSkinmanager.Filters_Forms
{
    /// <summary>
    /// Small modal dialog that edits a width and a height. The result is in size: the edited
    /// values after OK, the starting ones otherwise.
    /// </summary>
    public class PropertyFormEditor : Form
    {
        public Size size;
        private NumericUpDown widthBox = new NumericUpDown();
        private NumericUpDown heightBox = new NumericUpDown();

        public PropertyFormEditor(Size start)
        {
            size = start;
            Text = "尺寸";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(220, 110);
            AddRow("宽度", widthBox, start.Width, 10);
            AddRow("高度", heightBox, start.Height, 40);
            Button ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Location = new Point(50, 75) };
            Button cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(135, 75) };
            ok.Click += new EventHandler(ok_Click);
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        private void AddRow(string caption, NumericUpDown box, int value, int top)
        {
            Controls.Add(new Label { Text = caption, Location = new Point(10, top + 3), AutoSize = true });
            box.Maximum = int.MaxValue;
            box.Value = Math.Max(0, value);
            box.Location = new Point(70, top);
            Controls.Add(box);
        }

        private void ok_Click(object sender, EventArgs e)
        {
            size = new Size((int)widthBox.Value, (int)heightBox.Value);
        }
    }
}

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The bodies behind ConfigForm's forwarders, run by CallInvoker. A body that needs another job calls
/// its forwarder.
/// </summary>
public sealed partial class ConfigForm
{
    internal void InitializeComponentCore()
    {
        this.components = new Container();
        this.textColumn1 = new DataGridViewTextBoxColumn();
        this.textColumn2 = new DataGridViewTextBoxColumn();
        this.textColumn3 = new DataGridViewTextBoxColumn();
        this.comboColumn1 = new DataGridViewComboBoxColumn();
        this.comboColumn2 = new DataGridViewComboBoxColumn();
        this.comboColumn3 = new DataGridViewComboBoxColumn();
        this.comboColumn4 = new DataGridViewComboBoxColumn();
        this.comboColumn5 = new DataGridViewComboBoxColumn();
        this.comboColumn6 = new DataGridViewComboBoxColumn();
        this.comboColumn7 = new DataGridViewComboBoxColumn();
        this.buttonTableLayoutPanel = new TableLayoutPanel();
        this.button1 = new Button();
        this.button2 = new Button();
        this.button3 = new Button();
        this.button4 = new Button();
        this.button5 = new Button();
        this.mainTableLayoutPanel = new TableLayoutPanel();
        this.label1 = new Label();
        this.label2 = new Label();
        this.numericUpDown = new NumericUpDown();
        this.dataGridView = new DataGridView();

        this.dataGridView.Columns.AddRange(new DataGridViewColumn[]
        {
            this.textColumn1, this.textColumn2, this.textColumn3, this.comboColumn1, this.comboColumn2,
            this.comboColumn3, this.comboColumn4, this.comboColumn5, this.comboColumn6, this.comboColumn7
        });
        this.dataGridView.AllowUserToAddRows = false;
        this.dataGridView.AllowUserToDeleteRows = false;
        this.dataGridView.MultiSelect = false;
        this.dataGridView.Dock = DockStyle.Fill;
        this.dataGridView.CellClick += this.dataGridView_CellClick;
        this.dataGridView.DataError += this.dataGridView_DataError;
        this.dataGridView.EditingControlShowing += this.dataGridView_EditingControlShowing;
        this.dataGridView.CellEndEdit += this.dataGridView_CellEndEdit;
        this.dataGridView.CellValidating += this.dataGridView_CellValidating;
        this.dataGridView.CellValueChanged += this.dataGridView_CellValueChanged;

        this.numericUpDown.Maximum = 7;
        this.numericUpDown.Value = 7;
        this.numericUpDown.ValueChanged += (sender, e) => this.UpdateGrid();

        this.button1.Text = this.buttonTextAdd;
        this.button2.Text = this.buttonTextEdit;
        this.button3.Text = this.buttonTextRemove;
        this.button4.Text = this.buttonTextUse;
        this.button5.Text = this.buttonTextClose;
        this.button1.Click += this.button1_Click;
        this.button2.Click += this.button2_Click;
        this.button3.Click += this.button3_Click;
        this.button4.Click += this.button4_Click;
        this.button5.Click += this.button5_Click;
        this.buttonTableLayoutPanel.ColumnCount = 5;
        this.buttonTableLayoutPanel.AutoSize = true;
        this.buttonTableLayoutPanel.Controls.AddRange(new Control[] { this.button1, this.button2, this.button3, this.button4, this.button5 });

        TableLayoutPanel panel = this.mainTableLayoutPanel;
        panel.ColumnCount = 2;
        panel.Dock = DockStyle.Fill;
        panel.RowStyles.Add(new RowStyle());
        panel.RowStyles.Add(new RowStyle());
        panel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        panel.Controls.Add(this.label1, 0, 0);
        panel.Controls.Add(this.numericUpDown, 1, 0);
        panel.Controls.Add(this.label2, 0, 1);
        panel.Controls.Add(this.dataGridView, 0, 2);
        panel.Controls.Add(this.buttonTableLayoutPanel, 0, 3);
        panel.SetColumnSpan(this.label2, 2);
        panel.SetColumnSpan(this.dataGridView, 2);
        panel.SetColumnSpan(this.buttonTableLayoutPanel, 2);

        this.ClientSize = new Size(640, 360);
        // Mono makes the binding context on a combo editor's first use, and that ends the edit.
        this.BindingContext = new BindingContext();
        this.Controls.Add(panel);
        this.Load += this.ConfigForm_Load;
        this.FormClosed += this.ConfigForm_FormClosed;
    }

    internal void ConfigForm_LoadCore()
    {
        this.UpdateFormText();
        this.UpdateLabelText();
        this.UpdateGrid();
        this.DisableEditing();
    }

    internal void UpdateFormTextCore()
    {
        this.Text = this.resourceText1;
    }

    internal void UpdateLabelTextCore()
    {
        this.label1.Text = this.resourceText3;
        this.label2.Text = this.resourceText4;
    }

    internal void UpdateGridCore()
    {
        this.CreateColumns((Int32)this.numericUpDown.Value);
    }

    /// <summary>
    /// The text columns come first and always show; the first a combo columns show.
    /// </summary>
    internal void CreateColumnsCore(Int32 a)
    {
        foreach (DataGridViewColumn column in this.dataGridView.Columns)
        {
            column.Visible = column.Index < this.comboColumn1.Index + a;
        }
    }

    /// <summary>
    /// The body of EnableEditing (true) and DisableEditing (false).
    /// </summary>
    internal void SetEditingCore(Boolean editing)
    {
        this.rowIsBeingEdited = editing;
        if (editing)
        {
            this.EnableCells();
        }
        else
        {
            this.DisableCells();
        }
        this.UpdateButtons();
    }

    /// <summary>
    /// The body of EnableCells (true: only the remembered row) and DisableCells (false).
    /// </summary>
    internal void SetCellsCore(Boolean editable)
    {
        this.dataGridView.ReadOnly = !editable;
        if (editable)
        {
            foreach (DataGridViewRow row in this.dataGridView.Rows)
            {
                row.ReadOnly = row.Index != this.previousRowIndex;
            }
        }
    }

    internal void UpdateButtonsCore()
    {
        DataGridViewRow row = this.dataGridView.CurrentRow;
        Boolean filled = row != null;
        for (Int32 i = 0; filled && i < this.comboColumn1.Index; i++)
        {
            filled = !String.IsNullOrEmpty(Convert.ToString(row.Cells[i].Value));
        }
        this.button1.Enabled = !this.rowIsBeingEdited;
        this.button4.Enabled = !this.rowIsBeingEdited;
        this.button2.Text = this.rowIsBeingEdited ? this.buttonTextSign : this.buttonTextEdit;
        this.button2.Enabled = this.rowIsBeingEdited ? filled : row != null;
        this.button3.Enabled = row != null;
    }

    internal void button1_ClickCore()
    {
        this.previousRowIndex = this.dataGridView.Rows.Add();
        this.previousColumnIndex = 0;
        this.dataGridView.CurrentCell = this.dataGridView.Rows[this.previousRowIndex].Cells[0];
        this.EnableEditing();
    }

    internal void button2_ClickCore()
    {
        if (!this.rowIsBeingEdited)
        {
            this.previousRowIndex = this.dataGridView.CurrentCell.RowIndex;
            this.previousColumnIndex = this.dataGridView.CurrentCell.ColumnIndex;
            this.EnableEditing();
        }
        else if (this.dataGridView.EndEdit())
        {
            this.DisableEditing();
        }
    }

    internal void button3_ClickCore()
    {
        this.dataGridView.CancelEdit();
        this.dataGridView.Rows.Remove(this.dataGridView.CurrentRow);
        this.DisableEditing();
    }

    internal void button4_ClickCore()
    {
        if (this.dataGridView.Rows.Count == 0
            && MessageBox.Show(this.promptTextConfirmBeforeUsingDefaultCompanyIdentifiers, this.Text, MessageBoxButtons.YesNo) == DialogResult.No)
        {
            return;
        }
        this.DialogResult = DialogResult.OK;
        this.Close();
    }

    internal void button5_ClickCore()
    {
        this.Close();
    }

    internal void ConfigForm_FormClosedCore()
    {
        this.ReleaseResources();
    }

    internal void ReleaseResourcesCore()
    {
        if (this.components != null)
        {
            this.components.Dispose();
        }
    }

    internal void DisposeCore(Boolean disposing)
    {
        if (disposing)
        {
            this.ReleaseResources();
        }
        base.Dispose(disposing);
    }

    internal void dataGridView_CellClickCore(DataGridViewCellEventArgs e)
    {
        if (e.RowIndex < 0 || e.ColumnIndex < 0)
        {
            return;
        }
        if (this.rowIsBeingEdited && e.RowIndex != this.previousRowIndex)
        {
            this.dataGridView.CurrentCell = this.dataGridView.Rows[this.previousRowIndex].Cells[this.previousColumnIndex];
        }
        else
        {
            this.previousRowIndex = e.RowIndex;
            this.previousColumnIndex = e.ColumnIndex;
        }
        this.UpdateButtons();
    }

    internal void dataGridView_CellEndEditCore(DataGridViewCellEventArgs e)
    {
        this.previousRowIndex = e.RowIndex;
        this.previousColumnIndex = e.ColumnIndex;
    }

    internal void dataGridView_CellValueChangedCore()
    {
        this.UpdateButtons();
    }

    internal void dataGridView_EditingControlShowingCore(DataGridViewEditingControlShowingEventArgs e)
    {
        ComboBox comboBox = e.Control as ComboBox;
        if (comboBox != null)
        {
            comboBox.DropDownStyle = ComboBoxStyle.DropDown;
        }
    }

    internal void dataGridView_CellValidatingCore(DataGridViewCellValidatingEventArgs e)
    {
        if (this.dataGridView.IsCurrentCellInEditMode && this.dataGridView.CurrentCell is DataGridViewComboBoxCell)
        {
            this.dataGridView.CurrentCell.Value = this.GetValueComboBoxItem(Convert.ToString(e.FormattedValue));
        }
    }

    internal void dataGridView_DataErrorCore(DataGridViewDataErrorEventArgs e)
    {
        e.ThrowException = false;
    }

    internal String GetValueComboBoxItemCore(String a)
    {
        if (String.IsNullOrEmpty(a))
        {
            return null;
        }
        DataGridViewComboBoxColumn column = (DataGridViewComboBoxColumn)this.dataGridView.CurrentCell.OwningColumn;
        if (!column.Items.Contains(a))
        {
            // Mono re-fills the open editor from the column and fails on an editor with nothing
            // selected: the typed value is selected in the editor first.
            ComboBox comboBox = (ComboBox)this.dataGridView.EditingControl;
            comboBox.SelectedIndex = comboBox.Items.Add(a);
            column.Items.Add(a);
        }
        return a;
    }

    internal Boolean ProcessCmdKeyCore(ref Message m, Keys keyData)
    {
        if (this.rowIsBeingEdited && keyData == Keys.Escape)
        {
            this.dataGridView.CancelEdit();
            this.DisableEditing();
            return true;
        }
        if (this.rowIsBeingEdited && keyData == Keys.Enter)
        {
            this.dataGridView.EndEdit();
            this.button2.PerformClick();
            return true;
        }
        return base.ProcessCmdKey(ref m, keyData);
    }
}

using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The jobs of the settings dialog and of PortSettings, on forms shown as the program shows them.
/// </summary>
public sealed class ConfigFormTests
{
    private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

    [Fact]
    public void PortSettingsKeepsItsNameAndFixedLineParameters()
    {
        PortSettings settings = new PortSettings("COM3");
        Assert.Equal("COM3", settings.GetPortName());
        Assert.Equal(4800, settings.GetBaudRate());
        Assert.Equal(8, settings.GetDataBits());
        Assert.Equal(Parity.None, settings.GetParity());
        Assert.Equal(StopBits.One, settings.GetStopBits());
        Assert.Equal(300, settings.GetTimeout());
    }

    [Fact]
    public void OpensWithTenColumnsAndTheNumberBoxHidesComboColumns()
    {
        ConfigForm form = Open();
        DataGridView grid = Get<DataGridView>(form, "dataGridView");
        Assert.Equal(10, grid.Columns.Count);
        Assert.All(grid.Columns.Cast<DataGridViewColumn>(), column => Assert.True(column.Visible));
        Assert.Equal(0, grid.Rows.Count);
        Assert.Equal(new[] { true, false, false, true }, Enabled(form));

        Get<NumericUpDown>(form, "numericUpDown").Value = 2;
        Assert.Equal(new[] { 0, 1, 2, 3, 4 }, grid.Columns.Cast<DataGridViewColumn>().Where(column => column.Visible).Select(column => column.Index));
    }

    [Fact]
    public void AddThenEnterSignsOnceAllThreeTextCellsHoldTextAndRemoveTakesARowAway()
    {
        ConfigForm form = Open();
        DataGridView grid = Get<DataGridView>(form, "dataGridView");
        Click(form, "button1");
        Type(grid, 0, 0, "a");
        Type(grid, 0, 1, "b");
        Assert.True(Press(form, Keys.Enter));
        Assert.Equal(new[] { false, false, true, false }, Enabled(form));

        Type(grid, 0, 2, "c");
        Assert.True(Press(form, Keys.Enter));
        Assert.True(grid.ReadOnly);
        Assert.Equal(new[] { true, true, true, true }, Enabled(form));

        Click(form, "button1");
        Click(form, "button3");
        Assert.Equal(1, grid.Rows.Count);
        Assert.Equal("c", grid.Rows[0].Cells[2].Value);
        Assert.Equal(new[] { true, true, true, true }, Enabled(form));
    }

    [Fact]
    public void EditKeepsToTheEditedRowAndEscapeEndsIt()
    {
        ConfigForm form = Open();
        DataGridView grid = Get<DataGridView>(form, "dataGridView");
        grid.Rows.Add("a", "b", "c");
        grid.Rows.Add("d", "e", "f");
        grid.CurrentCell = grid.Rows[1].Cells[1];
        Click(form, "button2");
        Assert.True(grid.Rows[0].ReadOnly);
        Assert.False(grid.Rows[1].ReadOnly);

        grid.CurrentCell = grid.Rows[0].Cells[0];
        typeof(DataGridView).GetMethod("OnCellClick", Hidden).Invoke(grid, new Object[] { new DataGridViewCellEventArgs(0, 0) });
        Assert.Equal(new System.Drawing.Point(1, 1), grid.CurrentCellAddress);

        Type(grid, 1, 1, "x");
        Assert.True(Press(form, Keys.Escape));
        Assert.Equal("e", grid.Rows[1].Cells[1].Value);
        Assert.True(grid.ReadOnly);
        Assert.False(Press(form, Keys.Escape));
    }

    [Fact]
    public void TypedComboValueIsKeptAndListedAndAnEmptyOneAddsNothing()
    {
        ConfigForm form = Open();
        DataGridView grid = Get<DataGridView>(form, "dataGridView");
        Click(form, "button1");
        Type(grid, 0, 3, "delta");
        Type(grid, 0, 4, "");
        grid.EndEdit();
        Assert.Equal("delta", grid.Rows[0].Cells[3].Value);
        Assert.Equal(new Object[] { "delta" }, Get<DataGridViewComboBoxColumn>(form, "comboColumn1").Items.Cast<Object>());
        Assert.Empty(Get<DataGridViewComboBoxColumn>(form, "comboColumn2").Items);
    }

    [Fact]
    public void UseClosesWithOkAndCloseClosesTheFormAndReleasesItsComponents()
    {
        ConfigForm form = Open();
        Get<DataGridView>(form, "dataGridView").Rows.Add();
        Click(form, "button4");
        Assert.Equal(DialogResult.OK, form.DialogResult);
        Assert.True(form.IsDisposed);

        form = Open();
        Component part = new Component();
        Boolean released = false;
        part.Disposed += (sender, e) => released = true;
        Get<IContainer>(form, "components").Add(part);
        Click(form, "button5");
        Assert.True(released);
        Assert.True(form.IsDisposed);
    }

    private static ConfigForm Open()
    {
        ConfigForm form = new ConfigForm();
        form.Show();
        Application.DoEvents();
        return form;
    }

    private static T Get<T>(ConfigForm form, String name)
    {
        return (T)typeof(ConfigForm).GetField(name, Hidden).GetValue(form);
    }

    /// <summary>
    /// Whether Add, Edit or Sign, Remove and Use are enabled.
    /// </summary>
    private static Boolean[] Enabled(ConfigForm form)
    {
        return new[] { "button1", "button2", "button3", "button4" }.Select(name => Get<Button>(form, name).Enabled).ToArray();
    }

    private static void Click(ConfigForm form, String button)
    {
        Get<Button>(form, button).PerformClick();
    }

    private static void Type(DataGridView grid, Int32 row, Int32 column, String text)
    {
        grid.CurrentCell = grid.Rows[row].Cells[column];
        grid.BeginEdit(true);
        grid.EditingControl.Text = text;
    }

    private static Boolean Press(ConfigForm form, Keys key)
    {
        return (Boolean)typeof(ConfigForm).GetMethod("ProcessCmdKey", Hidden).Invoke(form, new Object[] { new Message(), key });
    }
}

using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// Settings dialog whose handlers all forward to ResourceHost.go().ban or afi with the form as the
/// first argument, so each method's behaviour lives behind that invoker and its key string.
/// </summary>
public sealed partial class ConfigForm : Form
{
    /// <summary>
    /// Position of the previously selected cell. It is read and written only by the forwarded
    /// handlers, through the form reference.
    /// </summary>
    private Int32 previousRowIndex;
    private Int32 previousColumnIndex;

    private String resourceText1;
    private String resourceText2;

    private String buttonTextAdd;
    private String buttonTextEdit;
    private String buttonTextRemove;
    private String buttonTextUse;
    private String buttonTextSign;
    private String buttonTextClose;

    private String promptTextConfirmBeforeUsingDefaultCompanyIdentifiers;

    private String resourceText3;
    private String resourceText4;

    /// <summary>
    /// Edit-state flag. It is held here so the forwarded handlers can share it between grid events.
    /// </summary>
    private Boolean rowIsBeingEdited;

    private String resourceText5;
    private String resourceText6;

    private IContainer components;
    private DataGridViewTextBoxColumn textColumn1;
    private DataGridViewTextBoxColumn textColumn2;
    private DataGridViewTextBoxColumn textColumn3;
    private DataGridViewComboBoxColumn comboColumn1;
    private DataGridViewComboBoxColumn comboColumn2;
    private DataGridViewComboBoxColumn comboColumn3;
    private DataGridViewComboBoxColumn comboColumn4;
    private DataGridViewComboBoxColumn comboColumn5;
    private DataGridViewComboBoxColumn comboColumn6;
    private DataGridViewComboBoxColumn comboColumn7;
    private TableLayoutPanel buttonTableLayoutPanel;
    private Button button1;
    private Button button2;
    private Button button3;
    private Button button4;
    private Button button5;
    private TableLayoutPanel mainTableLayoutPanel;
    private Label label1;
    private Label label2;
    private NumericUpDown numericUpDown;
    private DataGridView dataGridView;

    public ConfigForm()
    {
        // Strings are loaded before InitializeComponent so that designer setup can use them when
        // it runs. Reversing the two calls would let the controls be built from unset fields.
        GetPersistentValues(
            ref this.buttonTextAdd,
            ref this.buttonTextEdit,
            ref this.buttonTextRemove,
            ref this.buttonTextUse,
            ref this.buttonTextSign,
            ref this.buttonTextClose,
            ref this.promptTextConfirmBeforeUsingDefaultCompanyIdentifiers,
            ref this.resourceText3,
            ref this.resourceText4);

        this.InitializeComponent();
    }

    private void ConfigForm_Load(Object sender, EventArgs e)
    {
        ResourceHost.go().ban(ResourceHost.gp(), "^]M!S\\$riU", new Object[] { this, sender, e });
    }

    private void UpdateFormText()
    {
        ResourceHost.go().ban(ResourceHost.gp(), "Nq0Zg\\$riU", new Object[] { this });
    }
    private void UpdateLabelText()
    {
        ResourceHost.go().ban(ResourceHost.gp(), "Oo)Vs\\$riU", new Object[] { this });
    }
    private void UpdateGrid()
    {
        ResourceHost.go().ban(ResourceHost.gp(), "7HV(g\\$riU", new Object[] { this });
    }
    private void EnableEditing()
    {
        ResourceHost.go().ban(ResourceHost.gp(), "i9n(`\\$riU", new Object[] { this });
    }
    private void DisableEditing()
    {
        ResourceHost.go().ban(ResourceHost.gp(), "L?c7W\\$riU", new Object[] { this });
    }
    private void EnableCells()
    {
        ResourceHost.go().ban(ResourceHost.gp(), "A*LJ3\\$riU", new Object[] { this });
    }
    private void DisableCells()
    {
        ResourceHost.go().ban(ResourceHost.gp(), "6/K)[\\$riU", new Object[] { this });
    }
    private void UpdateButtons()
    {
        ResourceHost.go().ban(ResourceHost.gp(), "+Nq7'\\$riU", new Object[] { this });
    }

    private void button1_Click(Object sender, EventArgs e)
    {
        ResourceHost.go().ban(ResourceHost.gp(), "9*2T3\\$riU", new Object[] { this, sender, e });
    }
    private void button2_Click(Object sender, EventArgs e)
    {
        ResourceHost.go().ban(ResourceHost.gp(), "IK?pe\\$riU", new Object[] { this, sender, e });
    }
    private void button3_Click(Object sender, EventArgs e)
    {
        ResourceHost.go().ban(ResourceHost.gp(), "@0!dG\\$riU", new Object[] { this, sender, e });
    }
    private void button4_Click(Object sender, EventArgs e)
    {
        ResourceHost.go().ban(ResourceHost.gp(), "6k?c9\\$riU", new Object[] { this, sender, e });
    }
    private void button5_Click(Object sender, EventArgs e)
    {
        ResourceHost.go().ban(ResourceHost.gp(), "[10US\\$riU", new Object[] { this, sender, e });
    }

    private void ConfigForm_FormClosed(Object sender, FormClosedEventArgs e)
    {
        ResourceHost.go().ban(ResourceHost.gp(), "*\"06b\\$riU", new Object[] { this, sender, e });
    }

    private void dataGridView_CellClick(Object sender, DataGridViewCellEventArgs e)
    {
        ResourceHost.go().ban(ResourceHost.gp(), "574m/\\$riU", new Object[] { this, sender, e });
    }
    private void dataGridView_DataError(Object sender, DataGridViewDataErrorEventArgs e)
    {
        ResourceHost.go().ban(ResourceHost.gp(), ";L,a\\\\$riU", new Object[] { this, sender, e });
    }

    /// <summary>
    /// The message is passed by ref. The invoker receives a boxed copy, so any change it makes only
    /// reaches the caller through the copy-back below.
    /// </summary>
    protected override Boolean ProcessCmdKey(
        ref Message m,
        Keys keyData)
    {
        // The order this, m, keyData is positional. Index 1 must stay the Message for the
        // copy-back to read the right slot.
        Object[] arguments = new Object[] { this, m, keyData };
        CallInvoker invoker = ResourceHost.go();
        Stream stream = ResourceHost.gp();
        try
        {
            // The result is unboxed to Boolean. A null or non-Boolean return throws
            // InvalidCastException here.
            return (Boolean)invoker.afi(stream, ";eEMJ\\$riU", arguments);
        }
        finally
        {
            // This runs in finally, so m is updated even when the invoked call throws. The cast
            // fails if slot 1 no longer holds a Message.
            m = (Message)arguments[1];
        }
    }

    /// <summary>
    /// Returns the invoker's result cast to String. A null result passes through as null.
    /// </summary>
    private String GetValueComboBoxItem(String a)
    {
        return (String)ResourceHost.go().afi(ResourceHost.gp(), "fPJ%+\\$riU", new Object[] { this, a });
    }

    private void CreateColumns(Int32 a)
    {
        ResourceHost.go().ban(ResourceHost.gp(), "mq]DA\\$riU", new Object[] { this, a });
    }

    private void dataGridView_EditingControlShowing(Object sender, DataGridViewEditingControlShowingEventArgs e)
    {
        ResourceHost.go().ban(ResourceHost.gp(), "=^/AE\\$riU", new Object[] { this, sender, e });
    }
    private void dataGridView_CellEndEdit(Object sender, DataGridViewCellEventArgs e)
    {
        ResourceHost.go().ban(ResourceHost.gp(), "?4\"*M\\$riU", new Object[] { this, sender, e });
    }
    private void dataGridView_CellValidating(Object sender, DataGridViewCellValidatingEventArgs e)
    {
        ResourceHost.go().ban(ResourceHost.gp(), "j]K\"$\\$riU", new Object[] { this, sender, e });
    }
    private void dataGridView_CellValueChanged(Object sender, DataGridViewCellEventArgs e)
    {
        ResourceHost.go().ban(ResourceHost.gp(), "kB48C\\$riU", new Object[] { this, sender, e });
    }

    /// <summary>
    /// The base Dispose is not called here directly. Any disposal of components or the base form
    /// happens inside the forwarded call.
    /// </summary>
    protected override void Dispose(Boolean disposing)
    {
        ResourceHost.go().ban(ResourceHost.gp(), ";+.n&\\$riU", new Object[] { this, disposing });
    }
    private void ReleaseResources()
    {
        ResourceHost.go().ban(ResourceHost.gp(), "0Hmp7\\$riU", new Object[] { this });
    }

    /// <summary>
    /// Fills the nine text fields in one invoker call. The callee sees an Object array, not the ref
    /// parameters themselves, so values only come back through the copy-back in finally.
    /// </summary>
    private static void GetPersistentValues(
        ref String buttonTextAdd,
        ref String buttonTextEdit,
        ref String buttonTextRemove,
        ref String buttonTextUse,
        ref String buttonTextSign,
        ref String buttonTextClose,
        ref String promptTextConfirmBeforeUsingDefaultCompanyIdentifiers,
        ref String resourceText3,
        ref String resourceText4)
    {
        // The slot order must match both the callee's expectations and the indexes 0 to 8 used
        // below. Inserting or reordering a field shifts every later assignment.
        Object[] values = new Object[]
        {
            buttonTextAdd,
            buttonTextEdit,
            buttonTextRemove,
            buttonTextUse,
            buttonTextSign,
            buttonTextClose,
            promptTextConfirmBeforeUsingDefaultCompanyIdentifiers,
            resourceText3,
            resourceText4
        };
        CallInvoker invoker = ResourceHost.go();
        Stream stream = ResourceHost.gp();
        try
        {
            invoker.ban(stream, "8+sF$\\$riU", values);
        }
        finally
        {
            // These assignments run even if ban throws, leaving each field with whatever its slot
            // holds at that point. A non-string in any slot makes its cast fail.
            buttonTextAdd = (String)values[0];
            buttonTextEdit = (String)values[1];
            buttonTextRemove = (String)values[2];
            buttonTextUse = (String)values[3];
            buttonTextSign = (String)values[4];
            buttonTextClose = (String)values[5];
            promptTextConfirmBeforeUsingDefaultCompanyIdentifiers = (String)values[6];
            resourceText3 = (String)values[7];
            resourceText4 = (String)values[8];
        }
    }

    private void InitializeComponent()
    {
        ResourceHost.go().ban(ResourceHost.gp(), "WV![/\\$riU", new Object[] { this });
    }
}

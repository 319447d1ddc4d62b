// Stand-in for the code-protection runtime's invoker: it decodes nothing.
using System;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// Runs the body that belongs to a forwarder's key, with the forwarder's arguments.
/// </summary>
internal sealed class CallInvoker
{
    public void ban(Stream stream, String key, Object[] arguments)
    {
        this.afi(stream, key, arguments);
    }

    public Object afi(Stream stream, String key, Object[] arguments)
    {
        ConfigForm form = arguments[0] as ConfigForm;
        switch (key)
        {
            case "EC74E\\$riU":
                ((PortSettings)arguments[0]).SetPortName((String)arguments[1]);
                break;
            case "8+sF$\\$riU":
                // GetPersistentValues: the texts stay hidden, every slot keeps its value.
                break;
            case "WV![/\\$riU":
                form.InitializeComponentCore();
                break;
            case "^]M!S\\$riU":
                form.ConfigForm_LoadCore();
                break;
            case "Nq0Zg\\$riU":
                form.UpdateFormTextCore();
                break;
            case "Oo)Vs\\$riU":
                form.UpdateLabelTextCore();
                break;
            case "7HV(g\\$riU":
                form.UpdateGridCore();
                break;
            case "mq]DA\\$riU":
                form.CreateColumnsCore((Int32)arguments[1]);
                break;
            case "i9n(`\\$riU":
                form.SetEditingCore(true);
                break;
            case "L?c7W\\$riU":
                form.SetEditingCore(false);
                break;
            case "A*LJ3\\$riU":
                form.SetCellsCore(true);
                break;
            case "6/K)[\\$riU":
                form.SetCellsCore(false);
                break;
            case "+Nq7'\\$riU":
                form.UpdateButtonsCore();
                break;
            case "9*2T3\\$riU":
                form.button1_ClickCore();
                break;
            case "IK?pe\\$riU":
                form.button2_ClickCore();
                break;
            case "@0!dG\\$riU":
                form.button3_ClickCore();
                break;
            case "6k?c9\\$riU":
                form.button4_ClickCore();
                break;
            case "[10US\\$riU":
                form.button5_ClickCore();
                break;
            case "*\"06b\\$riU":
                form.ConfigForm_FormClosedCore();
                break;
            case "0Hmp7\\$riU":
                form.ReleaseResourcesCore();
                break;
            case ";+.n&\\$riU":
                form.DisposeCore((Boolean)arguments[1]);
                break;
            case "574m/\\$riU":
                form.dataGridView_CellClickCore((DataGridViewCellEventArgs)arguments[2]);
                break;
            case "?4\"*M\\$riU":
                form.dataGridView_CellEndEditCore((DataGridViewCellEventArgs)arguments[2]);
                break;
            case "kB48C\\$riU":
                form.dataGridView_CellValueChangedCore();
                break;
            case "=^/AE\\$riU":
                form.dataGridView_EditingControlShowingCore((DataGridViewEditingControlShowingEventArgs)arguments[2]);
                break;
            case "j]K\"$\\$riU":
                form.dataGridView_CellValidatingCore((DataGridViewCellValidatingEventArgs)arguments[2]);
                break;
            case ";L,a\\\\$riU":
                form.dataGridView_DataErrorCore((DataGridViewDataErrorEventArgs)arguments[2]);
                break;
            case "fPJ%+\\$riU":
                return form.GetValueComboBoxItemCore((String)arguments[1]);
            case ";eEMJ\\$riU":
                Message message = (Message)arguments[1];
                Boolean handled = form.ProcessCmdKeyCore(ref message, (Keys)arguments[2]);
                arguments[1] = message;
                return handled;
        }
        return null;
    }
}

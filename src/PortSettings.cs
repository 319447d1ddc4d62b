using System;
using System.IO.Ports;

/// <summary>
/// Port settings with fixed line parameters: 4800 baud, 8 data bits, no parity, one stop bit. Only
/// the port name varies.
/// </summary>
internal sealed class PortSettings
{
    private String portName;

    public PortSettings(String portName)
    {
        this.Initialize(portName);
    }

    public String GetPortName()
    {
        PortSettings settings = this;
        return settings.portName;
    }
    public void SetPortName(String Value)
    {
        this.portName = Value;
    }
    /// <summary>
    /// This is a constant, so a SetPortName call never changes it. Changing the rate means editing
    /// this method.
    /// </summary>
    public Int32 GetBaudRate()
    {
        return 4800;
    }
    public Int32 GetDataBits()
    {
        return 8;
    }
    public Parity GetParity()
    {
        return Parity.None;
    }
    public StopBits GetStopBits()
    {
        return StopBits.One;
    }
    /// <summary>
    /// A fixed value of 300. The unit is not set here and depends on how the caller applies it.
    /// </summary>
    public Int32 GetTimeout()
    {
        return 300;
    }

    /// <summary>
    /// The port name is assigned by the forwarded call, not by direct field assignment.
    /// </summary>
    private void Initialize(String portName)
    {
        ResourceHost.go().ban(ResourceHost.gp(), "EC74E\\$riU", new Object[] { this, portName });
    }
}

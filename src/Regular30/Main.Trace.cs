/*
 * Holds a static TraceSwitch named General that the Main form uses to decide which trace output to
 * emit.
 */
using System;
using System.Diagnostics;
using System.Management;
using System.Windows.Forms;

namespace Regular30
{
    public partial class Main : Form
    {

        static TraceSwitch generalSwitch = new TraceSwitch("General", "Entire Application");
    }
}

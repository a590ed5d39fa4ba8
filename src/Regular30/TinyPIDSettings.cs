/*
 * Shows a PID controller's live values as bars and labels, and lets the user edit its internal
 * setpoint, manual output and manual/auto mode. Edits collect in a working copy while a 10 ms
 * timer keeps reading the live controller. Applying sends the copy through OnDataReady, then makes
 * a clamped copy of it the live controller and reloads the fields. LoadSettings rebuilds the
 * working copy from the live controller, so any pending edits are dropped whenever it runs: on
 * load, on UpdateData, and when the controller sets ForceTinyUpdate.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using UtilityLibraries;

namespace Regular30
{
  public partial class TinyPIDSettings : Form
  {

    static readonly string FromTitle = "Tiny PID settings for: ";
    public string PIDTitle { get; } = FromTitle;
    readonly PIDType controllerType;

    /// <summary>
    /// Working copy that receives every edit until it is applied.
    /// </summary>
    Std_PIDController tmpPID_Controller;
    /// <summary>
    /// Controller that the timer displays; apply replaces it with a copy of the working copy.
    /// </summary>
    Std_PIDController PID_controller;
    bool ChangeMadeNotSet;

    /// <summary>
    /// Source of the AllowPID flag, which is copied into the controller on every load.
    /// </summary>
    readonly Converter box;

    public event Action<Std_PIDController> OnDataReady;

    public TinyPIDSettings(Std_PIDController TinyController, Converter box)
    {
      PID_controller = TinyController;
      InitializeComponent();

      this.box = box;

      tmpPID_Controller = new Std_PIDController("", "");
    }
    private void TinyPIDSettings_Load(object sender, EventArgs e)
    {
      LoadSettings();
    }
    private enum PIDType { StndPID, RelayPID };

    /// <summary>
    /// A null argument is ignored. Otherwise the settings are copied into the live controller, and
    /// the reload discards any unapplied edits.
    /// </summary>
    public void UpdateData(Std_PIDController NewSettings)
    {
      if (NewSettings == null) { return; }
      PID_controller.CopySettingsFrom(NewSettings);
      LoadSettings();
    }
    public void UpdateData()
    {
      LoadSettings();
    }
    
    private void LoadSettings()
    {
      PID_controller.AllowPID = box.AllowPID;
      PID_controller.ClampToOwnLimits();
      tmpPID_Controller = Std_PIDController.CopyEverythingFrom(PID_controller);


      Text = PIDTitle + PID_controller.GetTitle();
      lb_Title.Text = "Reg. - " + PID_controller.GetTitle();

      // Assigning these texts raises the TextChanged handlers, which mark the panel as changed;
      // the reset below must come after them, or every load would enable the apply button.
      tb_PID_InternSetpoint.Text = PID_controller.InternalSetpoint.ToString("F1");
      tb_PID_OutputSignal.Text = PID_controller.OutputSignal.ToString("F1");
      tb_PID_OutputSignal.Enabled = PID_controller.ManualControl;

      ChangeMadeNotSet = false; // Treat a load, just as a applied load
      PID_controller.ValuesHaveChanged = false;

      Btn_ApplySettings.Enabled = ChangeMadeNotSet;
      Btn_ApplySettings.BackColor = ChangeMadeNotSet ? Color.Sienna : Color.Silver;
      this.ActiveControl = null;
    }
    private void ApplyNewSettings()
    {
      // The flag is set on the copy before it is handed to OnDataReady listeners.
      tmpPID_Controller.ForceBigUpdate = true;

      OnDataReady?.Invoke(tmpPID_Controller);
      PID_controller = Std_PIDController.CopyEverythingFrom(tmpPID_Controller);
      PID_controller.ClampToOwnLimits();

      ChangeMadeNotSet = false;
      LoadSettings();


      PID_controller.ValuesHaveChanged = false;


      Btn_ApplySettings.Enabled = ChangeMadeNotSet;
      Btn_ApplySettings.BackColor = ChangeMadeNotSet ? Color.Sienna : Color.Silver;
      tb_PID_OutputSignal.Text = PID_controller.OutputSignal.ToString("F1");
    }

    private void ChangesAreMade()
    {
      ChangeMadeNotSet = true;
      PID_controller.ValuesHaveChanged = true;

      Btn_ApplySettings.Enabled = ChangeMadeNotSet;
      Btn_ApplySettings.BackColor = ChangeMadeNotSet ? Color.Sienna : Color.Silver;
    }
    private void UpdateHorisontalAnimation(PictureBox Box, double SignalValue)
    {
      // Maps 0–100 onto 0–200 pixels, e.g. 37.5 gives 75; results outside that range are clamped.
      int Buff = (int)(SignalValue * 2);
      Buff = Buff < 0 ? 0 : Buff > 200 ? 200 : Buff;

      Box.Width = Buff;
    }
    private void UpdateStandingAnimation(PictureBox Box, double SignalValue)
    {
      int Buff = (int)(SignalValue * 2);
      Buff = Buff < 0 ? 0 : Buff > 200 ? 200 : Buff;

      // The black box covers the coloured bar from the top, so the visible part grows with the
      // signal: 30 gives Buff 60, height 140, and 60 pixels of colour show.
      Box.Height = (200) - Buff;
    }
    private void Timer1_Tick(object sender, EventArgs e)
    {
     
      if (PID_controller.ForceTinyUpdate)
      {
        PID_controller.ForceTinyUpdate = false;
        LoadSettings();
      }


      // In auto mode the output field follows the live output. Its TextChanged handler ignores
      // edits outside manual mode, so this does not enable apply. The working copy's output is
      // kept current, so switching to manual starts from it.
      if (!PID_controller.ManualControl)
      {
        tb_PID_OutputSignal.Text = PID_controller.OutputSignal.ToString("F1");

        // If this differs from the box's current state, the assignment raises CheckedChanged,
        // which switches mode and applies at once.
        cbox_PW_Manual.Checked = false;
        tmpPID_Controller.OutputSignal = PID_controller.OutputSignal; // Backup feature if something happens, when returning form manual-control, to auto-control

      }
      else
      {
        cbox_PW_Manual.Checked = true;
      }

      UpdateStandingAnimation(Level_FG_PV, PID_controller.old_ProcessValue); 
      UpdateStandingAnimation(Level_FG_SP, PID_controller.UsedSetpoint);
      UpdateStandingAnimation(Level_BG_Uk, PID_controller.OutputSignal); 

      lb_OutputSignalValue.Text = PID_controller.OutputSignal.ToString("F1");
      lb_ProcessValue.Text = PID_controller.old_ProcessValue.ToString("F1");
      lb_SetpointValue.Text = PID_controller.UsedSetpoint.ToString("F1");

      if (PID_controller.UseExternalSetpoint)
      {
        lb_ExternalSetpointValue.Text = PID_controller.ExternalSetpoint.ToString("F1");
      }
      else
      {
        lb_ExternalSetpointValue.Text = "NEJ";
      }
    }
    private void tb_PID_OutputSignal_TextChanged(object sender, EventArgs e)
    {
      var Textfield = sender as TextBox;

      // Empty text is ignored. Unparsable text still marks a change but leaves the previous output
      // in the working copy.
      if (Textfield.Text.Length > 0 && PID_controller.ManualControl)
      {
        ChangesAreMade();

        if (double.TryParse(tb_PID_OutputSignal.Text, out double value))
        {
          tmpPID_Controller.OutputSignal = value;
        }
      }
    }
    private void tb_PID_InternSetpoint_TextChanged(object sender, EventArgs e)
    {

      var Textfield = sender as TextBox;
      if (Textfield.Text.Length > 0)
      {
        ChangesAreMade();
        if (double.TryParse(tb_PID_InternSetpoint.Text, out double value))
        {
          tmpPID_Controller.InternalSetpoint = value;
        }
      }
    }
    private void Btn_ApplySettings_Click(object sender, EventArgs e)
    {
      ApplyNewSettings();
    }
    /// <summary>
    /// Enter applies the edits and is swallowed. Otherwise only control keys, digits and a single
    /// culture decimal separator get through, so a minus sign cannot be typed.
    /// </summary>
    private void FloatCheckForNumbers_KeyPress(object sender, KeyPressEventArgs e)
    {
      var ChildBuff = false;
      if (e.KeyChar == '\r') { ChildBuff = true; }

      if (!ChildBuff)
      {
        var AllowedToType = true;

        var EventOrigin = sender as TextBox;
        char kc = Convert.ToChar(System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);
        if (!(char.IsControl(e.KeyChar)) && !(char.IsDigit(e.KeyChar)) && (e.KeyChar != kc))
        {
          AllowedToType = false;
        }

        if (e.KeyChar == kc)
        {
          if ((EventOrigin.Text.IndexOf(kc) > -1))
          {
            AllowedToType = false;
          }
        }

        e.Handled = !AllowedToType;
      }
      else
      {
        ApplyNewSettings();
        e.Handled = true;
        return;
      }
    }
    private void Cbox_PW_Manual_CheckedChanged(object sender, EventArgs e)
    {
      SetControllerToMode(cbox_PW_Manual.Checked, true);
    }
    /// <summary>
    /// Sets the mode on the working copy only; it reaches the live controller when applied.
    /// Entering manual fills the output field with the live output, so manual control starts where
    /// auto left off.
    /// </summary>
    private void SetControllerToMode(bool DriveMode, bool applyChange = false)
    {
      ChangesAreMade();

      tmpPID_Controller.ManualControl = DriveMode;
      tb_PID_OutputSignal.Enabled = DriveMode;

      if (tmpPID_Controller.ManualControl)
      {
        cbox_PW_Manual.Checked = true;
        tb_PID_OutputSignal.Text = PID_controller.OutputSignal.ToString("F1");
      }
      else
      {
        cbox_PW_Manual.Checked = false;
      }

      if (applyChange)
      {
        ApplyNewSettings();
      }
    }
  }
}

/*
 * Edits one Std_PIDController in a borderless window through a working copy (tmpPID_Controller),
 * and writes the copy into the live controller only when Enter is pressed or the apply button is
 * clicked. LoadSettings fills the fields from the live controller and rebuilds the copy. The
 * TextChanged handlers, muted by _isLoading during that load, parse input into the copy and mark
 * the button as pending. ApplyNewSettings copies the settings across, raises OnDataReady and
 * reloads. A timer redraws the PV, SP and output bars and values from the live controller on every
 * tick.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Regular30.Help_functions;
using UtilityLibraries;

namespace Regular30
{
    public partial class TinyPIDSettings_Ctr : Form
	{

		private enum PIDType
		{
			StndPID,
			RelayPID
		}

		private readonly PIDType controllerType;

		private static readonly string FromTitle = "Tiny PID settings for: ";
		public string PIDTitle { get; } = FromTitle;
		/// <summary>
		/// Source of AllowPID, which LoadSettings copies into the live controller on every load.
		/// </summary>
		private readonly Converter box;

		/// <summary>
		/// Working copy the fields write into; each LoadSettings replaces it, so any unapplied
		/// edits are dropped.
		/// </summary>
		private Std_PIDController tmpPID_Controller;
		private Std_PIDController PID_controller;
		/// <summary>
		/// True from the first edit until an apply or reload; it drives the apply button's enabled
		/// state and colour.
		/// </summary>
		private bool ChangeMadeNotSet;
		/// <summary>
		/// Set while LoadSettings writes into the text boxes, so the TextChanged handlers ignore
		/// text set by code.
		/// </summary>
		private bool _isLoading;
		/// <summary>
		/// Set only when a parsed output value was typed in manual mode; ApplyNewSettings writes
		/// the output only then.
		/// </summary>
		private bool _manualOutputEdited;

		/// <summary>
		/// Raised on every apply with the live controller, also when AllowPID is false and nothing
		/// was copied.
		/// </summary>
		public event Action<Std_PIDController> OnDataReady;

		public TinyPIDSettings_Ctr(Std_PIDController TinyController, Converter box)
		{
			PID_controller = TinyController;
			// This first copy is replaced again when the Load event runs LoadSettings.
			tmpPID_Controller = Std_PIDController.CopyEverythingFrom(TinyController);
			InitializeComponent();
			this.box = box;

			controllerType = PIDType.StndPID;
		}
		private void TinyPIDSettings_Load(object sender, EventArgs e)
		{
			LoadSettings();
		}

		public void UpdateData(Std_PIDController NewSettings)
		{
			// Null input is ignored; otherwise the new settings are clamped and the form reloads,
			// dropping unapplied edits.
			if (NewSettings == null)
				return;

			PID_controller.CopySettingsFrom(NewSettings);
			PID_controller.ClampToOwnLimits();
			LoadSettings();
		}

		public void UpdateData()
		{
			LoadSettings();
		}

		private void LoadSettings()
		{
			_isLoading = true;
			// The finally block resets _isLoading even if a step throws, so later user edits are
			// not silently ignored.
			try
			{
				PID_controller.AllowPID = box.AllowPID;
				PID_controller.ClampToOwnLimits();

				tmpPID_Controller = Std_PIDController.CopyEverythingFrom(PID_controller);

				// OutputSignal is carried over explicitly
				tmpPID_Controller.OutputSignal = PID_controller.OutputSignal;

				_manualOutputEdited = false;

				Text = PIDTitle + PID_controller.PIDTitle;
				lb_Title.Text = "Reg. - " + PID_controller.PIDTitle;

				tb_PID_OutputSignal.Text = tmpPID_Controller.OutputSignal.ToString("F1");
				tb_PID_InternSetpoint.Text = tmpPID_Controller.InternalSetpoint.ToString("F1");

				// IMPORTANT: gating
				tb_PID_OutputSignal.Enabled = tmpPID_Controller.ManualControl;

				// Adds 0.2 before rounding, so a MaxSetpoint of 99.7 gives 99.9, shown as "100".
				// The middle label is the midpoint: min 0 and max 80 give "40".
				lb_PW_100.Text = Math.Round(PID_controller.MaxSetpoint + 0.2, 0).ToString("F0") + PID_controller.PIDUnit;
				lb_PW_50.Text = (PID_controller.MinSetpoint + ((PID_controller.MaxSetpoint - PID_controller.MinSetpoint) / 2.0)).ToString("F0") + PID_controller.PIDUnit;
				lb_PW_0.Text = PID_controller.MinSetpoint.ToString("F0") + PID_controller.PIDUnit;

				tb_PIDSettings_Kc.Text = tmpPID_Controller.Kc.ToString("F2");
				tb_PIDSettings_Ki.Text = tmpPID_Controller.Ki.ToString("F2");
				tb_PIDSettings_Kd.Text = tmpPID_Controller.Kd.ToString("F2");

				UpdatePIDSetpoint(PID_controller.GetUsedSetpoint());
				UpdatePIDOutputSignal(PID_controller.OutputSignal);

				lb_ProcessValue.Text = PID_controller.old_ProcessValue.ToString("F1");

				PID_controller.ValuesHaveChanged = false;
				ChangeMadeNotSet = false;
				UI_btn.SetEnabledAndColor(Btn_ApplySettings, ChangeMadeNotSet);
			}
			finally
			{
				_isLoading = false;
			}
		}

		/// <summary>
		/// Applies the working copy to the live controller, then reloads the form from the live
		/// controller.
		/// </summary>
		private void ApplyNewSettings()
		{
			// Apply OUT override before copying settings
			if (_manualOutputEdited && PID_controller.ManualControl)
			{
				PID_controller.OutputSignal = tmpPID_Controller.OutputSignal;
			}

			// Without AllowPID the working copy is discarded: the live controller is only clamped
			// and the button shows the demo-mode text.
			if (!PID_controller.AllowPID)
			{
				PID_controller.ClampToOwnLimits();
				Btn_ApplySettings.Text = "Fungerar ej i Demoläge";
			}
			else
			{
				Btn_ApplySettings.Text = "Enter";

				PID_controller.CopySettingsFrom(tmpPID_Controller);
				PID_controller.ClampToOwnLimits();

				// Without ramping, snap SP to target immediately
				if (!PID_controller.UseRampToSetpointChanges)
				{
					PID_controller.UsedSetpoint = PID_controller.GetUsedSetpoint();
					PID_controller.Old_RampSetpoint = PID_controller.UsedSetpoint;
				}
			}

			OnDataReady?.Invoke(PID_controller);

			// Rebuilds the working copy from the controller just written, so the fields show the
			// clamped values.
			LoadSettings();

			ChangeMadeNotSet = false;
			PID_controller.ValuesHaveChanged = false;
			UI_btn.SetEnabledAndColor(Btn_ApplySettings, ChangeMadeNotSet);

			tb_PID_OutputSignal.Text = PID_controller.OutputSignal.ToString("F1");
		}

		private void UpdatePIDSetpoint(double NewSetpoint)
		{
			// Below 100 the setpoint is shown with one decimal (42.37 becomes "42.4"); from 100 up
			// it has none (123.4 becomes "123").
			if (NewSetpoint < 100)
				lb_SetpointValue.Text = NewSetpoint.ToString("F1");
			else
				lb_SetpointValue.Text = NewSetpoint.ToString("F0");
		}

		private void UpdatePIDOutputSignal(double NewSignal)
		{
			if (NewSignal < 100)
				lb_OutputSignalValue.Text = NewSignal.ToString("F1");
			else
				lb_OutputSignalValue.Text = NewSignal.ToString("F0");
		}

		private void ChangesAreMade()
		{
			ChangeMadeNotSet = true;
			PID_controller.ValuesHaveChanged = true;
			Btn_ApplySettings.Enabled = ChangeMadeNotSet;
			Btn_ApplySettings.BackColor = Color.Sienna;
		}

		private void UpdateHorisontalAnimation(PictureBox Box, double SignalValue)
		{
			// Two pixels per unit, clamped to 0..200; for example, 37.5 gives a width of 75.
			int NewWidth = (int)(SignalValue * 2.0);

			if (NewWidth < 0) NewWidth = 0;
			if (NewWidth > 200) NewWidth = 200;

			Box.Width = NewWidth;
		}

		/// <summary>
		/// The black foreground sits over the coloured bar, so the colour left visible marks the
		/// level.
		/// </summary>
		private void UpdateStandingAnimation(PictureBox Box, double SignalValue, int MinValue = 0, int MaxValue = 100)
		{
			const int Start = 0;
			const int End = 200;

			double TotalPixels = End - Start;
			double TotalValues = MaxValue - MinValue;

			double PixelsPerValue = TotalPixels / TotalValues;
			// Example: min 0, max 80 and value 20 give 2.5 pixels per unit and a fill of 50, so
			// the cover is 150 high.
			int Fheight = (int)((SignalValue - MinValue) * PixelsPerValue);

			int MaxHeight = (int)(TotalValues * PixelsPerValue);
			Fheight = Math.Max(0, Math.Min(Fheight, MaxHeight));

			Box.Height = End - Fheight;
		}

		/// <summary>
		/// Runs every 10 ms. When the controller changes mode elsewhere, the Checked assignment
		/// raises CheckedChanged, which then applies that mode.
		/// </summary>
		private void Timer1_Tick(object sender, EventArgs e)
		{
			// ALWAYS display the controller-calculated output when not manual
			if (!PID_controller.ManualControl)
			{
				// The output handler ignores this text because it only acts in manual mode.
				tb_PID_OutputSignal.Text = PID_controller.OutputSignal.ToString("F1");
				cbox_PW_Manual.Checked = false;

				// keep tmp aligned so if UI does nothing else it doesn't "fight" itself
				tmpPID_Controller.OutputSignal = PID_controller.OutputSignal;
			}
			else
			{
				cbox_PW_Manual.Checked = true;
			}

			// Update using USED setpoint (ramped) for visual consistency
			UpdateStandingAnimation(Level_FG_PV, PID_controller.old_ProcessValue, (int)PID_controller.MinSetpoint, (int)PID_controller.MaxSetpoint);
			UpdateStandingAnimation(Level_FG_SP, PID_controller.UsedSetpoint, (int)PID_controller.MinSetpoint, (int)PID_controller.MaxSetpoint);
			UpdateStandingAnimation(Level_BG_Uk, PID_controller.OutputSignal, 0, PID_controller.MaxOutputsignal);

			UpdatePIDOutputSignal(PID_controller.OutputSignal);
			UpdatePIDSetpoint(PID_controller.UsedSetpoint);

			lb_ProcessValue.Text = PID_controller.old_ProcessValue.ToString("F1");
		}

		private void tb_PID_OutputSignal_TextChanged(object sender, EventArgs e)
		{
			if (_isLoading) return;

			// A lone "," or text that is no number is skipped, so a half-typed decimal is not
			// converted. The output is only taken in manual mode.
			if ((sender as TextBox).Text.Length > 0 && (sender as TextBox).Text != "," && PID_controller.ManualControl
				&& double.TryParse(tb_PID_OutputSignal.Text, out double newOutput))
			{
				_manualOutputEdited = true;
				ChangesAreMade();
				tmpPID_Controller.OutputSignal = newOutput;
			}
		}

		private void tb_PID_InternSetpoint_TextChanged(object sender, EventArgs e)
		{
			if (_isLoading) return;

			if ((sender as TextBox).Text.Length > 0 && (sender as TextBox).Text != ","
				&& double.TryParse(tb_PID_InternSetpoint.Text, out double newSetpoint))
			{
				ChangesAreMade();
				tmpPID_Controller.InternalSetpoint = newSetpoint;
			}
		}

		private void Btn_ApplySettings_Click(object sender, EventArgs e)
		{
			ApplyNewSettings();
		}

		private void FloatCheckForNumbers_KeyPress(object sender, KeyPressEventArgs e)
		{
			bool isEnterKey = false;

			// Character 13 is Enter, which applies the pending changes and swallows the key.
			if (e.KeyChar == 13)
				isEnterKey = true;

			if (!isEnterKey)
			{
				bool chk = true;

				TextBox tb = sender as TextBox;
				// The decimal separator comes from the current culture, while the TextChanged
				// handlers compare against a literal ",".
				char chartoFind = Convert.ToChar(Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);

				if (!Char.IsControl(e.KeyChar)
					&& !Char.IsDigit(e.KeyChar)
					&& (e.KeyChar != chartoFind))
				{
					chk = false;
				}

				// Rejects a second decimal separator; for example, typing "," into "1,5" is
				// blocked.
				if (e.KeyChar == chartoFind && (tb.Text.IndexOf(chartoFind) > -1))
				{
					chk = false;
				}

				e.Handled = !(chk);
			}
			else
			{
				ApplyNewSettings();
				e.Handled = true;
			}
		}

		private void Cbox_PW_Manual_CheckedChanged(object sender, EventArgs e)
		{
			SetControllerToMode(cbox_PW_Manual.Checked, true);
		}

		private void SetControllerToMode(bool DriveMode, bool applyChange = false)
		{
			// Sets Checked to the value it already has when called from the checkbox, so
			// CheckedChanged does not fire again.
			ChangesAreMade();

			tmpPID_Controller.ManualControl = DriveMode;

			// IMPORTANT: Manual UI should be meaningful only in MANUAL
			tb_PID_OutputSignal.Enabled = DriveMode;

			if (tmpPID_Controller.ManualControl)
			{
				cbox_PW_Manual.Checked = true;

				// If user hasn't typed a value yet, seed the UI with current output (prevents "jump")
				if (!_manualOutputEdited)
				{
					tb_PID_OutputSignal.Text = PID_controller.OutputSignal.ToString("F1");
				}
			}
			else
			{
				cbox_PW_Manual.Checked = false;
				// no snap/feedback loop: do NOT force tmp.OutputSignal to controller output here
				// controller is authoritative in auto
			}

			// With applyChange set, as from the checkbox, the mode switch takes effect at once
			// without pressing Enter.
			if (applyChange)
				ApplyNewSettings();
		}

		private void tPIDSettings_Kc_TextChanged(object sender, EventArgs e)
		{
			if (_isLoading) return;

			// Same pattern as the setpoint handler: skips empty, lone "," or unparsable text and
			// stores the gain only in the working copy.
			if ((sender as TextBox).Text.Length > 0 && (sender as TextBox).Text != ","
				&& double.TryParse(tb_PIDSettings_Kc.Text, out double newKc))
			{
				ChangesAreMade();
				tmpPID_Controller.Kc = newKc;
			}
		}

		private void tPIDSettings_Ki_TextChanged(object sender, EventArgs e)
		{
			if (_isLoading) return;

			if ((sender as TextBox).Text.Length > 0 && (sender as TextBox).Text != ","
				&& double.TryParse(tb_PIDSettings_Ki.Text, out double newKi))
			{
				ChangesAreMade();
				tmpPID_Controller.Ki = newKi;
			}
		}

		private void tPIDSettings_Kd_TextChanged(object sender, EventArgs e)
		{
			if (_isLoading) return;

			if ((sender as TextBox).Text.Length > 0 && (sender as TextBox).Text != ","
				&& double.TryParse(tb_PIDSettings_Kd.Text, out double newKd))
			{
				ChangesAreMade();
				tmpPID_Controller.Kd = newKd;
			}
		}
	}
}

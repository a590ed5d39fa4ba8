using System;
using System.Windows.Forms;
using UtilityLibraries;

namespace Regular30.PopUp_and_Info
{
    /// <summary>
    /// Frågar vad som ska skrivas ut under grafen. Svaret skrivs i den PrintChartTextInfo som
    /// skickas in; stängs fönstret på annat sätt än med "Skriv ut" är aborted satt.
    /// </summary>
    public partial class GetPrintInfo : Form
    {
        private readonly Std_PIDController _PID;
        private readonly PrintChartTextInfo _textInfo;

        public GetPrintInfo(string chartNumber, Std_PIDController PID, PrintChartTextInfo textInfo)
        {
            InitializeComponent();
            _PID = PID;
            _textInfo = textInfo;
            _textInfo.aborted = true;
            Text = "Skriv ut graf " + chartNumber;
            // Regulatorns inställningar kan bara tas med när en namngiven regulator skickats in.
            cb_Controller.Enabled = !string.IsNullOrEmpty(_PID.GetTitle());
            cb_Controller.Text = "Ta med inställningarna för regulator " + _PID.GetTitle();
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            _textInfo.name = tb_Name.Text.Trim();
            _textInfo.group = tb_Group.Text.Trim();
            _textInfo.task = tb_Task.Text.Trim();
            _textInfo.comment = tb_Comment.Text.Trim();
            _textInfo.controller = cb_Controller.Checked
                ? string.Format("{0}: Kc = {1}, Ki = {2}, Kd = {3}, Börvärde = {4} {5}",
                    _PID.GetTitle(), _PID.Kc, _PID.Ki, _PID.Kd, _PID.GetUsedSetpoint(), _PID.GetUnit())
                : "";
            _textInfo.aborted = false;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            _textInfo.aborted = true;
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}

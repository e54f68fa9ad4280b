/*
 * Shows a borderless splash whose timer ticks every 200 ms, moves the progress bar forward by its
 * Step and closes the form once the value reaches 100.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms
{
    public partial class frmLoading : Form
    {
        private const int MaxProgressValue = 100;
        private const int TimerInterval = 200;

        public frmLoading()
        {
            InitializeComponent();
            tmrLoading.Interval = TimerInterval;
            tmrLoading.Start();
        }

        private void tmrLoading_Tick(object sender, EventArgs e)
        {
            if (progressBar1.Value < MaxProgressValue)
            {
                // The designer leaves the defaults Step 10 and Maximum 100, so the bar fills in
                // ten ticks and the form closes on the eleventh, about 2.2 s after start.
                progressBar1.Value += progressBar1.Step;
            }
            else
            {
                tmrLoading.Stop();
                this.Close();
            }
        }
    }
}

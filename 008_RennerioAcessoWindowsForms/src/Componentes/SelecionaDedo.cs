/*
 * Lets the user pick one finger from ten radio buttons laid over a picture of two hands, and
 * reports the choice as a string code. Each button's Tag holds its code. DedoSelecionado reads the
 * Tag of the checked button. Setting DedoSelecionado checks the button mapped to a code, which
 * fires CheckedChanged and raises SetDedoSelecionado. MarcaBiometria changes which buttons are
 * enabled and, for most brands, rewrites the Tags, so codes read before it runs come from the
 * designer's Tags.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using static Rennerio.Acesso.Framework.Util;

namespace Rennerio.Acesso.WindowsForms.Componentes
{
    public partial class SelecionaDedo : UserControl
    {
        /// <summary>
        /// Raised when a button becomes checked, by the user or through the DedoSelecionado setter.
        /// The sender is that button's Tag code as a string and the EventArgs is null, so handlers
        /// must cast sender to string.
        /// </summary>
        public event EventHandler SetDedoSelecionado;

        public string DedoSelecionado
        {
            get
            {
                // Walks every control in the group box and keeps the Tag of the last checked radio
                // button found in that order. With no button checked it returns "0", which cannot
                // be told apart from a button whose Tag is "0".
                var dedo = "0";
                foreach (var item in gcSelecioneDedo.Controls)
                {
                    if (item is RadioButton)
                    {
                        if (((RadioButton)item).Checked)
                        {
                            dedo = ((RadioButton)item).Tag.ToString();
                        }
                    }
                }
                return dedo;
            }
            set
            {
                // Codes "0" to "4" check the right thumb through the right little finger, and "5"
                // to "9" check the left little finger through the left thumb. This is the
                // numbering MarcaBiometria gives the Tags in its all-fingers cases; for example,
                // "7" checks rblMedio, whose Tag after LUMIAR is "7". Any other value, null
                // included, matches no case and leaves the selection unchanged. The event fires
                // only if the button was not already checked.
                switch (value)
                {
                    case "5":
                        rblMindinho.Checked = true;
                        break;
                    case "6":
                        rblAnelar.Checked = true;
                        break;
                    case "7":
                        rblMedio.Checked = true;
                        break;
                    case "8":
                        rblIndicador.Checked = true;
                        break;
                    case "9":
                        rblPolegar.Checked = true;
                        break;
                    case "0":
                        rbdPolegar.Checked = true;
                        break;
                    case "1":
                        rbdIndicador.Checked = true;
                        break;
                    case "2":
                        rbdMedio.Checked = true;
                        break;
                    case "3":
                        rbdAnelar.Checked = true;
                        break;
                    case "4":
                        rbdMindinho.Checked = true;
                        break;
                }
            }
        }

        public SelecionaDedo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Evento disparado ao alterar o dedo selecionado.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rb_CheckedChanged(object sender, EventArgs e)
        {
            // This handler runs both for the button being unchecked and for the one being checked,
            // and only the newly checked one raises the event. A failed cast, a null Tag or an
            // exception from a subscriber is caught and only printed to the debug output.
            try
            {
                var rb = (RadioButton)sender;
                if (rb != null && rb.Checked && this.SetDedoSelecionado != null) { this.SetDedoSelecionado(rb.Tag.ToString(), null); }
            }
            catch (Exception ex) { Debug.Print(ex.Message); }
        }

        private void SelecionaDedo_Load(object sender, EventArgs e)
        {
            // Selects the right index finger on first load and raises SetDedoSelecionado with
            // rbdIndicador's Tag, which is "1" in every Tag layout used here. A value set before
            // Load is replaced by this one.
            this.DedoSelecionado = "1";

        }

        /// <summary>
        /// TTECH leaves only the right middle and index fingers enabled and keeps the other
        /// buttons' Tags as they were. LUMIAR, FEETECH and HO enable all ten buttons and set the
        /// Tags to match the DedoSelecionado setter. Any other brand changes nothing.
        /// </summary>
        public void MarcaBiometria(MarcasTermBiometrico pMarca)
        {
            switch (pMarca)
            {
                case MarcasTermBiometrico.TTECH: //Somente os dedos Medio e Indicador podem cadastrar.
                    this.rbdMindinho.Enabled = false;
                    this.rbdAnelar.Enabled = false;
                    this.rbdMedio.Enabled = true;
                    this.rbdIndicador.Enabled = true;
                    this.rbdPolegar.Enabled = false;

                    this.rblMindinho.Enabled = false;
                    this.rblAnelar.Enabled = false;
                    this.rblMedio.Enabled = false;
                    this.rblIndicador.Enabled = false;
                    this.rblPolegar.Enabled = false;

                    rbdMedio.Tag = "2";
                    rbdIndicador.Tag = "1";

                    break;
                case MarcasTermBiometrico.LUMIAR:
                    this.rbdMindinho.Enabled = true;
                    this.rbdAnelar.Enabled = true;
                    this.rbdMedio.Enabled = true;
                    this.rbdIndicador.Enabled = true;
                    this.rbdPolegar.Enabled = true;

                    this.rblMindinho.Enabled = true;
                    this.rblAnelar.Enabled = true;
                    this.rblMedio.Enabled = true;
                    this.rblIndicador.Enabled = true;
                    this.rblPolegar.Enabled = true;

                    rbdMindinho.Tag = "4";
                    rbdAnelar.Tag = "3";
                    rbdMedio.Tag = "2";
                    rbdIndicador.Tag = "1";
                    rbdPolegar.Tag = "0";

                    rblMindinho.Tag = "5";
                    rblAnelar.Tag = "6";
                    rblMedio.Tag = "7";
                    rblIndicador.Tag = "8";
                    rblPolegar.Tag = "9";
                    break;
                case MarcasTermBiometrico.FEETECH:
                    this.rbdMindinho.Enabled = true;
                    this.rbdAnelar.Enabled = true;
                    this.rbdMedio.Enabled = true;
                    this.rbdIndicador.Enabled = true;
                    this.rbdPolegar.Enabled = true;

                    this.rblMindinho.Enabled = true;
                    this.rblAnelar.Enabled = true;
                    this.rblMedio.Enabled = true;
                    this.rblIndicador.Enabled = true;
                    this.rblPolegar.Enabled = true;

                    rbdMindinho.Tag = "4";
                    rbdAnelar.Tag = "3";
                    rbdMedio.Tag = "2";
                    rbdIndicador.Tag = "1";
                    rbdPolegar.Tag = "0";

                    rblMindinho.Tag = "5";
                    rblAnelar.Tag = "6";
                    rblMedio.Tag = "7";
                    rblIndicador.Tag = "8";
                    rblPolegar.Tag = "9";
                    break;
                case MarcasTermBiometrico.HO:
                    this.rbdMindinho.Enabled = true;
                    this.rbdAnelar.Enabled = true;
                    this.rbdMedio.Enabled = true;
                    this.rbdIndicador.Enabled = true;
                    this.rbdPolegar.Enabled = true;

                    this.rblMindinho.Enabled = true;
                    this.rblAnelar.Enabled = true;
                    this.rblMedio.Enabled = true;
                    this.rblIndicador.Enabled = true;
                    this.rblPolegar.Enabled = true;

                    rbdMindinho.Tag = "4";
                    rbdAnelar.Tag = "3";
                    rbdMedio.Tag = "2";
                    rbdIndicador.Tag = "1";
                    rbdPolegar.Tag = "0";

                    rblMindinho.Tag = "5";
                    rblAnelar.Tag = "6";
                    rblMedio.Tag = "7";
                    rblIndicador.Tag = "8";
                    rblPolegar.Tag = "9";
                    break;
            }
        }

        /// <summary>
        /// For a turnstile brand, FLEXIBLE_P enables all ten buttons and applies the setter's Tag
        /// numbering, as the all-fingers terminal cases do. Any other value changes nothing.
        /// </summary>
        public void MarcaBiometria(MarcasCatraca pMarca)
        {
            switch (pMarca)
            {
                case MarcasCatraca.FLEXIBLE_P:
                    this.rbdMindinho.Enabled = true;
                    this.rbdAnelar.Enabled = true;
                    this.rbdMedio.Enabled = true;
                    this.rbdIndicador.Enabled = true;
                    this.rbdPolegar.Enabled = true;

                    this.rblMindinho.Enabled = true;
                    this.rblAnelar.Enabled = true;
                    this.rblMedio.Enabled = true;
                    this.rblIndicador.Enabled = true;
                    this.rblPolegar.Enabled = true;

                    rbdMindinho.Tag = "4";
                    rbdAnelar.Tag = "3";
                    rbdMedio.Tag = "2";
                    rbdIndicador.Tag = "1";
                    rbdPolegar.Tag = "0";

                    rblMindinho.Tag = "5";
                    rblAnelar.Tag = "6";
                    rblMedio.Tag = "7";
                    rblIndicador.Tag = "8";
                    rblPolegar.Tag = "9";
                    break;
            }
        }
    }
}

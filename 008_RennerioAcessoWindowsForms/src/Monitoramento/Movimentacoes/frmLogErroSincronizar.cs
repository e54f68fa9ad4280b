/*
 * Shows lines of text in a read-only multiline box. The caller's list is copied in the constructor
 * and written to the box on Load.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Movimentacoes
{
    public partial class frmLogErroSincronizar : Form
    {
        private readonly List<string> _log;

        public frmLogErroSincronizar(List<string> pLog)
        {
            InitializeComponent();

            // cópia: quem chama limpa a lista depois de fechar a tela
            _log = pLog != null ? new List<string>(pLog) : new List<string>();
        }

        private void frmLogErroSincronizar_Load(object sender, EventArgs e)
        {
            // A null or empty input list gives an empty box.
            txtLog.Lines = _log.ToArray();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

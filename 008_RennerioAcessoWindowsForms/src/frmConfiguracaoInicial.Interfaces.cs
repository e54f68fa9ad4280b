using Rennerio.Acesso.Interfaces;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms
{
	public partial class frmConfiguracaoInicial : Form, IGenericoView, IConfiguracaoInicialView
	{
	}
}

/*
 * Hosts all eight Windows services in one process. Main builds one instance of each, and
 * ServiceBase.Run passes them to the service control manager. The ServiceName each instance sets
 * in InitializeComponent must match the name it was installed under.
 */
using System.ServiceProcess;

namespace Rennerio.Acesso.Service
{
    static class Program
    {
        /// <summary>
        /// Ponto de entrada principal para o aplicativo.
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[]
            {
                new ServiceBackup(),
                new ServiceRelatorioEmail(),
                new ServiceSincronismoVFacial(),
                new ServiceRelatorioPessoasAtivas1(),
                new ServiceBaixaVisita(),
                new ServiceSincroniaHibrida(),
                new ServiceGerenciaDB(),
                new ServiceImagemArquivo()
            };
            ServiceBase.Run(ServicesToRun);
        }
    }
}

namespace Rennerio.Acesso.Service
{
    using System.ComponentModel;
    using System.Configuration.Install;
    using System.ServiceProcess;

    
    [RunInstaller(true)]
    public class ProjectInstaller : System.Configuration.Install.Installer
    {
        private ServiceProcessInstaller serviceProcessInstaller1;
        private ServiceInstaller ServiceBackup;
        private ServiceInstaller ServiceRelatorioEmail;
        private ServiceInstaller ServiceSincronismoVFacial;
        private ServiceInstaller ServiceRelatorioPessoasAtivas1;
        private System.ServiceProcess.ServiceInstaller ServiceBaixaVisita;
        private ServiceInstaller ServiceSincroniaHibrida;
        private System.ServiceProcess.ServiceInstaller serviceGerenciaDB;
        private System.ServiceProcess.ServiceInstaller ServiceImagemArquivo;
        private System.ComponentModel.IContainer components = null;

        public ProjectInstaller()
        {
            InitializeComponent();
        }

        private void serviceProcessInstaller1_AfterInstall(object sender, System.Configuration.Install.InstallEventArgs e)
        {

        }

        private void ServiceSincronismoVFacial_AfterInstall(object sender, System.Configuration.Install.InstallEventArgs e)
        {

        }

        private void InitializeComponent()
        {
            this.ServiceBackup = new System.ServiceProcess.ServiceInstaller();
            this.ServiceRelatorioEmail = new System.ServiceProcess.ServiceInstaller();
            this.ServiceSincronismoVFacial = new System.ServiceProcess.ServiceInstaller();
            this.ServiceRelatorioPessoasAtivas1 = new System.ServiceProcess.ServiceInstaller();
            this.ServiceBaixaVisita = new System.ServiceProcess.ServiceInstaller();
            this.ServiceSincroniaHibrida = new System.ServiceProcess.ServiceInstaller();
            this.serviceGerenciaDB = new System.ServiceProcess.ServiceInstaller();
            this.ServiceImagemArquivo = new System.ServiceProcess.ServiceInstaller();
            this.serviceProcessInstaller1 = new System.ServiceProcess.ServiceProcessInstaller();

            // 
            // ServiceBackup
            // 
            this.ServiceBackup.Description = "Serviço que realiza backup diariamente";
            this.ServiceBackup.DisplayName = "RENNERIO Backup";
            this.ServiceBackup.ServiceName = "ServiceBackup";
            this.ServiceBackup.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
            // 
            // ServiceRelatorioEmail
            // 
            this.ServiceRelatorioEmail.Description = "Serviço que envia relatorios diariamente";
            this.ServiceRelatorioEmail.DisplayName = "RENNERIO RelatorioEmail";
            this.ServiceRelatorioEmail.ServiceName = "ServiceRelatorioEmail";
            this.ServiceRelatorioEmail.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
            // 
            // ServiceSincronismoVFacial
            // 
            this.ServiceSincronismoVFacial.Description = "Serviço que gerencia os faciais de visitantes expirados";
            this.ServiceSincronismoVFacial.DisplayName = "RENNERIO FacialVisitante";
            this.ServiceSincronismoVFacial.ServiceName = "ServiceSincronismoVFacial";
            this.ServiceSincronismoVFacial.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
            this.ServiceSincronismoVFacial.AfterInstall += new System.Configuration.Install.InstallEventHandler(this.ServiceSincronismoVFacial_AfterInstall);

            // 
            // ServiceRelatorioPessoasAtivas1
            // 
            this.ServiceRelatorioPessoasAtivas1.DisplayName = "RENNERIO ServiceRelatorioPessoasAtivas1";
            this.ServiceRelatorioPessoasAtivas1.ServiceName = "ServiceRelatorioPessoasAtivas1";
            this.ServiceRelatorioPessoasAtivas1.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
            // 
            // ServiceBaixaVisita
            // 
            this.ServiceBaixaVisita.Description = "Serivço que gerencia as baixas de visitas após meia noite";
            this.ServiceBaixaVisita.DisplayName = "RENNERIO ServiceBaixaVisita";
            this.ServiceBaixaVisita.ServiceName = "ServiceBaixaVisita";
            this.ServiceBaixaVisita.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
            // 
            // ServiceSincroniaHibrida
            // 
            this.ServiceSincroniaHibrida.ServiceName = "ServiceSincroniaHibrida";
            // 
            // serviceGerenciaDB
            // 
            this.serviceGerenciaDB.Description = "Serviço que trabalha scripts de gerenciamento do banco de dados";
            this.serviceGerenciaDB.DisplayName = "RENNERIO GerenciaDB";
            this.serviceGerenciaDB.ServiceName = "ServiceGerenciaDB";
            this.serviceGerenciaDB.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
            // 
            // ServiceImagemArquivo
            // 
            this.ServiceImagemArquivo.Description = "Serviço que converte as imagens do banco em arquivo";
            this.ServiceImagemArquivo.DisplayName = "RENNERIO ImagemArquivo";
            this.ServiceImagemArquivo.ServiceName = "ServiceImagemArquivo";
            this.ServiceImagemArquivo.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
            // 
            // serviceProcessInstaller1
            // 
            this.serviceProcessInstaller1.Account = System.ServiceProcess.ServiceAccount.LocalService;
            this.serviceProcessInstaller1.Password = null;
            this.serviceProcessInstaller1.Username = null;
            this.serviceProcessInstaller1.AfterInstall += new System.Configuration.Install.InstallEventHandler(this.serviceProcessInstaller1_AfterInstall);
            // 
            // ProjectInstaller
            // 
            this.Installers.AddRange(new System.Configuration.Install.Installer[] {
            this.serviceProcessInstaller1,
            this.ServiceBackup,
            this.ServiceRelatorioEmail,
            this.ServiceSincronismoVFacial,
            this.ServiceRelatorioPessoasAtivas1,
            this.ServiceBaixaVisita,
            this.ServiceSincroniaHibrida,
            this.serviceGerenciaDB,
            this.ServiceImagemArquivo});
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}

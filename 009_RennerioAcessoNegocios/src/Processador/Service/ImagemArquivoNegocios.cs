/*
 * Moves images held as base64 text in the database out to .jpg files in a fixed local folder,
 * optionally copies them to AWS storage through UtilAWS, and then clears the database column.
 * LimparBanco pages through the image table, decodes each image, writes it through SalvarArquivo
 * and SaveBytesAsync, uploads when configured and saves the record back with Img set to null.
 * Progress and errors go to the Windows Application event log rather than to the view.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Framework.AWS;
using Rennerio.Acesso.Interfaces;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Rennerio.Acesso.Negocios.Processador.Service
{
    public class ImagemArquivoNegocios : Base<IGenericoView>
    {
        private static readonly string _baseDirectory = @"C:\Rennerio\";
        private APL_ImagemDAO _imagemDAO;
        /// <summary>
        /// Files land in data\Images under the fixed base directory, each named after its
        /// CodigoImagem.
        /// </summary>
        private readonly string _imageFolder = Path.Combine(_baseDirectory, "data", "Images");
        private EventLog eventLog;

        public ImagemArquivoNegocios(IGenericoView view) : base(view)
        {
            _imagemDAO = new APL_ImagemDAO();
            eventLog = new EventLog();
            eventLog.Source = "ServiceBaixaVisita";
            eventLog.Log = "Application";
        }

        public async Task LimparBanco()
        {
            try
            {
                var total = _imagemDAO.RetornaTotalImagensNotNull();
                eventLog.WriteEntry($"Foram Encontradas {total}fotos no banco", EventLogEntryType.Information);
                var pageIndex = 0;
                var pageSize = 1000;

                string AWSSecretKey = ParametroDTO.AWSSecretKey;
                string AWSAccessKey = ParametroDTO.AWSAccessKey;
                string AwsNomePasta = ParametroDTO.NomeCliente;

                // i steps by the page size while pageIndex counts pages, e.g. a total of 2500
                // gives i = 0, 1000, 2000, so pages 0, 1 and 2 are read.
                for (var i = 0; i < total; i += pageSize)
                {
                    var lista = _imagemDAO.retornaPaginado(pageIndex, pageSize).ToList();

                    if (lista != null && lista.Count > 0)
                    {
                        foreach (var item in lista)
                        {
                            if (item.Img != null)
                            {
                                DateTime tempo = DateTime.Now;

                                // Invalid base64 throws here, and because the catch sits outside
                                // both loops, one bad image ends the whole pass.
                                var imgByte = Convert.FromBase64String(item.Img);

                                UtilAWS aws = new UtilAWS(AWSAccessKey, AWSSecretKey, AwsNomePasta);

                                // A record already backed up is rewritten only when its remote
                                // copy exists and is deleted; it is then saved locally and
                                // uploaded again, and Img is cleared only if that upload succeeds.
                                // If the remote file is missing, the record stays as it is.
                                if (item.AWSBackup)
                                {
                                    if (await aws.FileExistsAsync($"{ item.CodigoImagem }.jpg"))
                                    {
                                        if (await aws.DeleteFileAsync($"{ item.CodigoImagem }.jpg"))
                                        {
                                            (bool sucesso, string caminho) = await SalvarArquivo(imgByte, item, null);

                                            if (sucesso)
                                                if (await aws.UploadFileAsync(caminho, $"{ item.CodigoImagem }.jpg"))
                                                {
                                                    item.Img = null;
                                                    _imagemDAO.salvarOuAtualizar(item);
                                                }
                                        } else Debug.Print($"{ item.CodigoImagem }.jpg - Nao apagado");
                                    }
                                } else
                                {
                                    (bool sucesso, string caminho) = await SalvarArquivo(imgByte, item, null);

                                    // For a record not yet backed up, Img is cleared once the
                                    // local file is written, whether or not an upload is
                                    // configured or succeeds; AWSBackup is set only after a
                                    // successful upload.
                                    if (sucesso)
                                    {
                                        if (ParametroDTO.UtilizaAWS)
                                            if (await aws.UploadFileAsync(caminho, $"{ item.CodigoImagem }.jpg"))
                                                item.AWSBackup = true;

                                        item.Img = null;
                                        _imagemDAO.salvarOuAtualizar(item);
                                    }

                                }

                                TimeSpan diferenca = DateTime.Now - tempo;
                                eventLog.WriteEntry($"A imagem levou {diferenca.TotalSeconds:F2} para terminar a operaçao.", EventLogEntryType.Information);
                            }
                        }
                    }

                    pageIndex++;
                }

            }
            catch (Exception ex)
            {
                this.eventLog.WriteEntry(ex.Message, EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Returns (true, path) when the bytes are written and (false, null) after logging a
        /// warning on any failure, so callers must check the flag before using the path.
        /// </summary>
        public async Task<(bool, string)> SalvarArquivo(byte[] imageBytes, APL_ImagemDTO imagem, Rectangle[] faces, bool atualizacao = false)
        {
            try
            {
                var fileName = $"{ imagem.CodigoImagem }.jpg";

                if (!Directory.Exists(_imageFolder))
                {
                    Directory.CreateDirectory(_imageFolder);
                }

                // Définition du chemin où l'image sera stockée
                string imagePath = Path.Combine(_imageFolder, fileName);

                // File.Delete does not throw when the file is missing, so a first-time write with
                // atualizacao true still works.
                if (atualizacao)
                {
                    File.Delete(imagePath);
                }

                await SaveBytesAsync(imagePath, imageBytes);

                return (true, imagePath);
            }
            catch (Exception ex)
            {
                this.eventLog.WriteEntry(ex.Message, EventLogEntryType.Warning);
                return (false, null);
            }
        }

        /// <summary>
        /// FileMode.Create overwrites any file at the path, FileShare.None blocks other access
        /// during the write, and the final true requests asynchronous I/O; the using block closes
        /// the stream once the write completes.
        /// </summary>
        public async Task SaveBytesAsync(string path, byte[] data)
        {
            const int DefaultBufferSize = 4096; // 4 KB

            using (var stream = new FileStream(path, FileMode.Create, FileAccess.Write,
                           FileShare.None, DefaultBufferSize, true))
            {
                await stream.WriteAsync(data, 0, data.Length);
            }
        }
    }
}

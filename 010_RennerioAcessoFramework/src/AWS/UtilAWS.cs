/*
 * UtilAWS: keeps the image files of one client (a folder in the bucket) on Amazon S3
 * (ImagemArquivoNegocios). Bucket, region and, for a local S3 stand-in, the service URL come from the
 * exe's appSettings ("AWSBucket", "AWSRegion", "AWSServiceURL").
 */
using Amazon;
using Amazon.S3;
using Amazon.S3.Model;
using System;
using System.Configuration;
using System.Diagnostics;
using System.Net;
using System.Threading.Tasks;

namespace Rennerio.Acesso.Framework.AWS
{
    /// <summary>
    /// Sends every call to a single bucket under an optional folder prefix. Files are addressed by
    /// their name through Chave. Delete and upload report failure as false, while FileExistsAsync
    /// lets errors other than 404 propagate.
    /// </summary>
    public class UtilAWS
    {
        // Made on first use: ImagemArquivoNegocios creates one per image even with AWS off and no keys.
        private readonly Lazy<AmazonS3Client> _cliente;
        /// <summary>
        /// The client, and therefore the access keys, is built only the first time a method below
        /// reads this property; constructing a UtilAWS never contacts S3.
        /// </summary>
        private AmazonS3Client _client => _cliente.Value;
        private readonly string _bucket;
        private readonly string _pasta;

        public UtilAWS(string pAccessKey, string pSecretKey, string pNomePasta)
        {
            var config = new AmazonS3Config();
            // A non-empty AWSServiceURL takes priority over AWSRegion. ForcePathStyle sends
            // requests as serviceURL/bucket/key instead of putting the bucket in the host name.
            string serviceURL = ConfigurationManager.AppSettings["AWSServiceURL"];
            if (!string.IsNullOrEmpty(serviceURL))
            {
                config.ServiceURL = serviceURL;
                config.ForcePathStyle = true;
            }
            else
            {
                // A missing AWSRegion setting falls back to "sa-east-1". An unknown name is still
                // passed to GetBySystemName.
                config.RegionEndpoint = RegionEndpoint.GetBySystemName(ConfigurationManager.AppSettings["AWSRegion"] ?? "sa-east-1");
            }
            // The lambda captures the keys and this config, so later changes to config before
            // first use would still apply.
            _cliente = new Lazy<AmazonS3Client>(() => new AmazonS3Client(pAccessKey, pSecretKey, config));
            _bucket = ConfigurationManager.AppSettings["AWSBucket"] ?? "rennerio-acesso";
            _pasta = pNomePasta;
        }

        private string Chave(string pArquivo)
        {
            // Example: folder "cliente1" and file "foto.jpg" give key "cliente1/foto.jpg". A null
            // or empty folder leaves the file at the bucket root.
            return string.IsNullOrEmpty(_pasta) ? pArquivo : _pasta + "/" + pArquivo;
        }

        public async Task<bool> FileExistsAsync(string pArquivo)
        {
            try
            {
                // A metadata (HEAD) request reads no object body. Only a 404 becomes false; access
                // or network errors reach the caller as exceptions.
                await _client.GetObjectMetadataAsync(_bucket, Chave(pArquivo));
                return true;
            }
            catch (AmazonS3Exception ex) when (ex.StatusCode == HttpStatusCode.NotFound)
            {
                return false;
            }
        }

        public async Task<bool> DeleteFileAsync(string pArquivo)
        {
            try
            {
                await _client.DeleteObjectAsync(_bucket, Chave(pArquivo));
                return true;
            }
            catch (Exception ex)
            {
                // Debug.Print only runs in DEBUG builds, so in release builds the failure leaves
                // no trace beyond the false result.
                Debug.Print(ex.Message);
            }
            return false;
        }

        public async Task<bool> UploadFileAsync(string pCaminhoArquivo, string pArquivo)
        {
            try
            {
                // The content type is always image/jpeg, whatever the file at pCaminhoArquivo
                // holds. FilePath makes the SDK read the local file itself.
                var request = new PutObjectRequest
                {
                    BucketName = _bucket,
                    Key = Chave(pArquivo),
                    FilePath = pCaminhoArquivo,
                    ContentType = "image/jpeg"
                };
                var response = await _client.PutObjectAsync(request);
                // Any status other than 200 counts as a failed upload even if no exception was
                // thrown.
                return response.HttpStatusCode == HttpStatusCode.OK;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }
    }
}

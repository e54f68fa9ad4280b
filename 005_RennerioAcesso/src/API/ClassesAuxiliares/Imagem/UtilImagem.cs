/*
 * Keeps images as files instead of Base64 in APL_Imagem: {CodigoImagem}.jpg in the same folder
 * the Processador's ImagemArquivoNegocios (009) writes to, read back as Base64, deleted, and the
 * 120-pixel thumbnail size the image endpoints use.
 */
using Rennerio.Acesso.API.DataAccess;
using Rennerio.Acesso.Classes;
using System;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;

namespace Rennerio.Acesso.API.ClassesAuxiliares.Imagem
{
    /// <summary>
    /// Every path comes from CaminhoArquivo, so saving, reading and deleting the same image code
    /// all touch one file.
    /// </summary>
    public class UtilImagem
    {
        private static readonly string _baseDirectory = @"C:\Rennerio\";
        /// <summary>
        /// Resolves to C:\Rennerio\data\Images, built from the static base directory when each
        /// instance is created.
        /// </summary>
        private readonly string _imageFolder = Path.Combine(_baseDirectory, "data", "Images");
        private readonly APL_ImagemRepository _imagemRepository;

        public UtilImagem(APL_ImagemRepository imagemRepository)
        {
            _imagemRepository = imagemRepository;
        }

        /// <summary>
        /// Maps an image code to its file, for example code 42 gives
        /// C:\Rennerio\data\Images\42.jpg; the code is not range-checked.
        /// </summary>
        private string CaminhoArquivo(int codigoImagem)
        {
            return Path.Combine(_imageFolder, $"{codigoImagem}.jpg");
        }

        /// <summary>
        /// Creates the folder on first use, then writes with FileMode.Create, which replaces an
        /// existing file for the same code. I/O failures surface as exceptions; the method
        /// otherwise returns true.
        /// </summary>
        public async Task<bool> SalvarArquivo(byte[] imageBytes, APL_ImagemDTO imagem)
        {
            if (!Directory.Exists(_imageFolder))
            {
                Directory.CreateDirectory(_imageFolder);
            }
            using (var stream = new FileStream(CaminhoArquivo(imagem.CodigoImagem), FileMode.Create, FileAccess.Write, FileShare.None, 4096, true))
            {
                await stream.WriteAsync(imageBytes, 0, imageBytes.Length);
            }
            return true;
        }

        /// <summary>
        /// Returns null when no file exists for the code, otherwise the whole file encoded as
        /// Base64.
        /// </summary>
        public async Task<string> GetBaseImageByIdBaseAsync(int codigoImagem, ADM_ParametroDTO parametro)
        {
            string caminho = CaminhoArquivo(codigoImagem);
            if (!File.Exists(caminho))
            {
                return null;
            }
            return Convert.ToBase64String(await File.ReadAllBytesAsync(caminho));
        }

        /// <summary>
        /// Returns false both for a null image and for a missing file, so a false result does not
        /// tell the two cases apart.
        /// </summary>
        public bool ApagarArquivo(APL_ImagemDTO imagem)
        {
            if (imagem == null)
            {
                return false;
            }
            string caminho = CaminhoArquivo(imagem.CodigoImagem);
            if (!File.Exists(caminho))
            {
                return false;
            }
            File.Delete(caminho);
            return true;
        }

        /// <summary>
        /// Scales so the longer side becomes 120 and the other side keeps the aspect ratio: 640×480
        /// gives factor 0.1875 and 120×90, and 480×640 gives 90×120. Images smaller than 120 are
        /// enlarged, because the factor is then above 1.
        /// </summary>
        public Size GetThumbnailSize(int originalWidth, int originalHeight)
        {
            double factor;
            if (originalWidth > originalHeight)
            {
                factor = (double)120 / (double)originalWidth;
            }
            else
            {
                factor = (double)120 / (double)originalHeight;
            }
            // The int casts truncate the scaled sides rather than rounding them.
            return new Size((int)(originalWidth * factor), (int)(originalHeight * factor));
        }
    }
}

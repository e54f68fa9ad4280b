/*
 * Serves stored images over HTTP, and every action first requires a pTokenAPI header that matches
 * a fixed string exactly. Each image is a repository row whose Img column holds Base64 text. The
 * two convert actions write that data to a file through UtilImagem and then empty the column. The
 * read actions, when the column is empty, rebuild the data with
 * UtilImagem.GetBaseImageByIdBaseAsync, passing it the first parameter record. Readers return
 * Base64 text, raw JPEG bytes, a resized thumbnail, a named download or the whole row, and most
 * send a bundled picture picked by the pDefault letter when no image is found.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading.Tasks;
using Rennerio.Acesso.API.ClassesAuxiliares.Imagem;
using Rennerio.Acesso.API.DataAccess;
using Rennerio.Acesso.Classes;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.IdentityModel.Tokens;

namespace Rennerio.Acesso.API.Controllers.v2
{
    /// <summary>
    /// Routes resolve under api/v2/Imagem and carry no [Authorize] attribute, so each action checks
    /// the pTokenAPI header itself before touching the repository.
    /// </summary>
    [Route(template: "api/v2/[controller]")]
    [ApiController]
    [ApiExplorerSettings(IgnoreApi = false)]
    public class ImagemController : ControllerBase
    {
        /// <summary>
        /// This same repository instance is handed to UtilImagem in the constructor, so file
        /// helpers and controller actions read and write rows through one object.
        /// </summary>
        private readonly APL_ImagemRepository _imagemRepository;
        /// <summary>
        /// Only its first record is used, as the parameter set handed to UtilImagem when image data
        /// has to be rebuilt for an empty row.
        /// </summary>
        private readonly ADM_ParametroRepository _parametroRepository;
        private readonly UtilImagem _utilImagem;
        /// <summary>
        /// Each pTokenAPI header is compared to this value with ordinal equality, so a value that
        /// differs only in letter case is still rejected.
        /// </summary>
        private readonly string Token = "YOUR_API_TOKEN";

        /// <summary>
        /// All repositories are built on the one injected NHibernate session, so everything an
        /// action loads or saves goes through that session.
        /// </summary>
        public ImagemController(NHibernate.ISession session)
        {
            _imagemRepository = new APL_ImagemRepository(session: session);
            _parametroRepository = new ADM_ParametroRepository(session: session);
            _utilImagem = new UtilImagem(_imagemRepository);
        }

        /*IMAGEM*/
        [HttpGet(template: "convertImagensEmArquivo")]
        public async Task<ActionResult> ConvertImagensEmArquivo([FromHeader] string pTokenAPI, [FromHeader] int PageIndex, [FromHeader] int PageSize)
        {
            try
            {
                // A missing or empty header fails the IsNullOrEmpty test and returns 401 before
                // any row is read.
                if (string.IsNullOrEmpty(pTokenAPI) || !pTokenAPI.Equals(Token, StringComparison.Ordinal))
                {
                    return Unauthorized();
                }

                // Only the rows that retornaPaginado returns for the PageIndex and PageSize
                // headers are handled on this call.
                IList<APL_ImagemDTO> Imagens = _imagemRepository.retornaPaginado(PageIndex, PageSize);
                foreach(var item in Imagens) {
                    // Null rows and rows whose Img is already empty are skipped, so running the
                    // same page again writes no further files.
                    if (item != null && item.Img != null && item.Img.Length > 0)
                    {
                        // The file is written and awaited before the column is cleared. If
                        // SalvarArquivo throws, that row keeps its Base64 and the loop stops with
                        // a 400, but rows earlier in the page stay converted.
                        await _utilImagem.SalvarArquivo(Convert.FromBase64String(s: item.Img), item);
                        item.Img = null;
                        // The row is saved with Img set to null, and this empty column is what the
                        // read actions later treat as an image that now lives in a file.
                        _imagemRepository.salvarOuAtualizar(objeto: item);
                    }
                }
                // Returns 200 with no body, even when the page held no rows to convert.
                return Ok();
            }
            catch (Exception E)
            {
                return BadRequest(error: E.Message);
            }
        }

        /*IMAGEM*/
        [HttpPost(template: "converteImagemEmArquivo")]
        public async Task<ActionResult> ConverteImagemEmArquivo([FromHeader] string pTokenAPI, [FromBody] APL_ImagemDTO pImagem)
        {
            try
            {
                if (string.IsNullOrEmpty(pTokenAPI) || !pTokenAPI.Equals(Token, StringComparison.Ordinal))
                {
                    return Unauthorized();
                }

                    if (pImagem.Img != null && pImagem.Img.Length > 0)
                    {
                        // Follows the same order as the batch action: the file is written first,
                        // then the column is cleared and the row is saved.
                        await _utilImagem.SalvarArquivo(Convert.FromBase64String(pImagem.Img), pImagem);
                        pImagem.Img = null;
                        _imagemRepository.salvarOuAtualizar(objeto: pImagem);
                        return Ok();
                    }
                  
                // A body whose Img is null or empty is refused, and nothing is written or saved.
                return BadRequest("A Imagem recebida não contém nenhum Base64!");
            }
            catch (Exception E)
            {
                return BadRequest(error: E.Message);
            }
        }


        /*IMAGEM*/
        [HttpGet]
        [Route(template: "base/{pCodigoImagem}/")]
        [Route(template: "base/{pCodigoImagem}/{pDefault}/")]
        public async Task<IActionResult> GetBaseImageByIdBase([FromHeader] string pTokenAPI, int pCodigoImagem, string pDefault = "P")
        {
            try
            {
                if (string.IsNullOrEmpty(pTokenAPI) || !pTokenAPI.Equals(Token, StringComparison.Ordinal))
                {
                    return Unauthorized();
                }

                // The row is looked up by its integer code from the route.
                var imagem = _imagemRepository.retornaPorCodigo(id: pCodigoImagem);

                // When the column still holds data, the stored Base64 text is returned unchanged.
                if (imagem != null && imagem.Img != null && imagem.Img.Length > 0)
                {
                return Ok(value: imagem.Img);
                }

                if (imagem != null)
                {
                    if (imagem.Img == null || imagem.Img.Length <= 0)
                    {
                        // For a row already converted to a file, the data is rebuilt through
                        // UtilImagem and returned. The value is placed on the loaded object, and
                        // this action never calls salvarOuAtualizar.
                        imagem.Img = await _utilImagem.GetBaseImageByIdBaseAsync(pCodigoImagem, _parametroRepository.retornaPrimeiro());
                        return Ok(value: imagem.Img);
                    }
                }
                using (MemoryStream memory = new MemoryStream())
                {
                    // The pick is case-sensitive: null or "P" gives peson, "F" gives personWork,
                    // "V" gives car, and anything else, "p" included, gives pessoa.
                    if (pDefault == null || pDefault == "P" )
                    {
                        Properties.Resources.peson.Save(memory, format: ImageFormat.Jpeg);
                    }
                    else if (pDefault == "F")
                    {
                        Properties.Resources.personWork.Save(memory,format: ImageFormat.Jpeg);
                    }
                    else if (pDefault == "V")
                    {
                        Properties.Resources.car.Save(memory, format: ImageFormat.Jpeg);
                    }
                    else
                    {
                        Properties.Resources.pessoa.Save(memory, format: ImageFormat.Jpeg);
                    }

                    // The chosen picture is encoded as JPEG and then as Base64, so the caller gets
                    // text of the same shape as in the stored case.
                    return Ok(value: Convert.ToBase64String(inArray: memory.ToArray()));
                }
            }
            catch (Exception ex)
            {
                return BadRequest(error: ex.Message);
            }
        }

        /*GetImagemFinal*/
        [HttpGet]
        [Produces(typeof(Bitmap))]
        [Route(template: "file/{pCodigoImagem}/")]
        [Route(template: "file/{pCodigoImagem}/{pDefault}/")]
        public async Task<IActionResult> GetFileImageById([FromHeader] string pTokenAPI, int pCodigoImagem, string pDefault = "P")
        {
            try
            {
                if (string.IsNullOrEmpty(pTokenAPI) || !pTokenAPI.Equals(Token, StringComparison.Ordinal))
                {
                    return Unauthorized();
                }
                
                var imagem = _imagemRepository.retornaPorCodigo(id: pCodigoImagem);

                if (imagem != null && imagem.Img != null && imagem.Img.Length > 0)
                {

                    // The Base64 text is decoded and sent as image/jpeg whatever its real
                    // encoding. Range processing lets clients ask for byte ranges.
                    return File(fileContents: Convert.FromBase64String(s: imagem.Img), contentType: "image/jpeg", enableRangeProcessing: true);
                 
                }

                if (imagem != null)
                {
                    if(imagem.Img == null || imagem.Img.Length <= 0)
                    {
                        imagem.Img = await _utilImagem.GetBaseImageByIdBaseAsync(pCodigoImagem,_parametroRepository.retornaPrimeiro());
                        // If the rebuild returns null, Convert.FromBase64String throws
                        // ArgumentNullException and the catch turns it into a 400.
                        return File(fileContents: Convert.FromBase64String(s: imagem.Img), contentType: "image/jpeg", enableRangeProcessing: true);
                    }
                    
                }


                using (MemoryStream memory = new MemoryStream())
                {
                    if (pDefault == null || pDefault == "P")
                    {
                        Properties.Resources.peson.Save(memory, format: ImageFormat.Jpeg);
                    }
                    else if (pDefault == "F")
                    {
                        Properties.Resources.personWork.Save(memory, format: ImageFormat.Jpeg);
                    }
                    else if (pDefault == "V")
                    {
                        Properties.Resources.car.Save(memory, format: ImageFormat.Jpeg);
                    }
                    else
                    {
                        Properties.Resources.pessoa.Save(memory, format: ImageFormat.Jpeg);
                    }
                    // The bundled picture goes out as raw JPEG bytes rather than Base64 text.
                    return File(fileContents: memory.ToArray(), contentType: "image/jpeg", enableRangeProcessing: true);
                }
            }
            catch (Exception ex)
            {
                return BadRequest(error: ex.Message);
            }
        }

        // An image already converted to a file has an empty Img column: it is read back from its file.
        private async Task CarregaImagemDoArquivoAsync(APL_ImagemDTO imagem, int pCodigoImagem)
        {
            // The data is written onto the object passed in, so callers read the result from
            // imagem itself. A null row, or one that already holds data, is left as it is.
            if (imagem != null && (imagem.Img == null || imagem.Img.Length <= 0))
            {
                imagem.Img = await _utilImagem.GetBaseImageByIdBaseAsync(pCodigoImagem, _parametroRepository.retornaPrimeiro());
            }
        }

        /*GetImagemThumbFinal*/
        [HttpGet]
        [Route(template: "fileThumb/{pCodigoImagem}/")]
        [Route(template: "fileThumb/{pCodigoImagem}/{pDefault}/")]
        public async Task<IActionResult> GetFileThumbImageById([FromHeader] string pTokenAPI, int pCodigoImagem, string pDefault = "P")
        {
            try
            {
                if (string.IsNullOrEmpty(pTokenAPI) || !pTokenAPI.Equals(Token, StringComparison.Ordinal))
                {
                    return Unauthorized();
                }

                var imagem = _imagemRepository.retornaPorCodigo(id: pCodigoImagem);

                // After this call, a row whose rebuild also comes back empty falls through to the
                // bundled thumbnail instead of failing.
                await CarregaImagemDoArquivoAsync(imagem, pCodigoImagem);

                if (imagem != null && imagem.Img != null && imagem.Img.Length > 0)
                {
                    // The decoded bytes must form an image that GDI+ can read; otherwise the
                    // Bitmap constructor throws and the action answers 400.
                    using (MemoryStream memory = new MemoryStream(Convert.FromBase64String(imagem.Img)))
                    using (Bitmap bitmap = new Bitmap(memory))
                    {
                        // UtilImagem works out the thumbnail dimensions from the original width
                        // and height.
                        Size thumbnailSize = _utilImagem.GetThumbnailSize(bitmap.Width, bitmap.Height);
                        // GetThumbnailImage takes a null abort callback and IntPtr.Zero as
                        // callback data, and the scaled image is then encoded again as JPEG.
                        using (Image thumb = bitmap.GetThumbnailImage(thumbnailSize.Width, thumbnailSize.Height, null, IntPtr.Zero))
                        using (MemoryStream strm = new MemoryStream())
                        {
                            thumb.Save(strm, format: ImageFormat.Jpeg);
                            // The thumbnail is sent as raw JPEG bytes, whereas the baseThumb route
                            // below returns the same thumbnail as Base64 text.
                            return File(fileContents: strm.ToArray(), contentType: "image/jpeg", enableRangeProcessing: true);
                        }
                    }
                }
                using (MemoryStream memory = new MemoryStream())
                {
                    if (pDefault == null || pDefault == "P")
                    {
                        // The letters map to the Thumb resources, except that any other value
                        // falls back to the full-size pessoa picture.
                        Properties.Resources.pesonThumb.Save(memory, format: ImageFormat.Jpeg);
                    }
                    else if (pDefault == "F")
                    {
                        Properties.Resources.personWorkThumb.Save(memory, format: ImageFormat.Jpeg);
                    }
                    else if (pDefault == "V")
                    {
                        Properties.Resources.carThumb.Save(memory, format: ImageFormat.Jpeg);
                    }
                    else
                    {
                        Properties.Resources.pessoa.Save(memory, format: ImageFormat.Jpeg);
                    }
                    return File(fileContents: memory.ToArray(), contentType: "image/jpeg", enableRangeProcessing: true);
                }
            }
            catch (Exception ex)
            {
                return BadRequest(error: ex.Message);
            }
        }

        /*GetBaseImageThumbFinal*/
        [HttpGet]
        [Route(template: "baseThumb/{pCodigoImagem}/")]
        [Route(template: "baseThumb/{pCodigoImagem}/{pDefault}/")]
        public async Task<IActionResult> GetBaseThumbImageById([FromHeader] string pTokenAPI, int pCodigoImagem, string pDefault = "P")
        {
            try
            {
                if (string.IsNullOrEmpty(pTokenAPI) || !pTokenAPI.Equals(Token, StringComparison.Ordinal))
                {
                    return Unauthorized();
                }

                var imagem = _imagemRepository.retornaPorCodigo(id: pCodigoImagem);

                // The file lookup runs before the data check, so a converted row is thumbnailed
                // from its rebuilt data just like a row that still holds Base64.
                await CarregaImagemDoArquivoAsync(imagem, pCodigoImagem);

                if (imagem != null && imagem.Img != null && imagem.Img.Length > 0)
                {
                    using (MemoryStream memory = new MemoryStream(Convert.FromBase64String(imagem.Img)))
                    using (Bitmap bitmap = new Bitmap(memory))
                    {
                        Size thumbnailSize = _utilImagem.GetThumbnailSize(bitmap.Width, bitmap.Height);
                        using (Image thumb = bitmap.GetThumbnailImage(thumbnailSize.Width, thumbnailSize.Height, null, IntPtr.Zero))
                        using (MemoryStream strm = new MemoryStream())
                        {
                            thumb.Save(strm, format: ImageFormat.Jpeg);
                            // The thumbnail bytes are returned as Base64 text inside a 200
                            // response.
                            return Ok(value: Convert.ToBase64String(inArray: strm.ToArray()));
                        }
                    }

                }
                using (MemoryStream memory = new MemoryStream())
                {
                    if (pDefault == null || pDefault == "P")
                    {
                        Properties.Resources.pesonThumb.Save(memory, format: ImageFormat.Jpeg);
                    }
                    else if (pDefault == "F")
                    {
                        Properties.Resources.personWorkThumb.Save(memory, format: ImageFormat.Jpeg);
                    }
                    else if (pDefault == "V")
                    {
                        Properties.Resources.carThumb.Save(memory, format: ImageFormat.Jpeg);
                    }
                    else
                    {
                        Properties.Resources.pessoa.Save(memory, format: ImageFormat.Jpeg);
                    }
                    // The bundled thumbnail is returned as Base64 text, matching the shape of the
                    // stored-image case.
                    return Ok(value: Convert.ToBase64String(inArray: memory.ToArray()));
                }

            }
            catch (Exception ex)
            {
                return BadRequest(error: ex.Message);
            }
        }
        /*GetBaseImageDownloadFinal*/
        [HttpGet]
        [Route(template: "fileDownload/{pCodigoImagem}/")]
        [Route(template: "fileDownload/{pCodigoImagem}/{pDefault}/")]
        public async Task<IActionResult> GetFileDownloadImageById([FromHeader] string pTokenAPI, int pCodigoImagem, string pDefault = "P")
        {
            try
            {
                if (string.IsNullOrEmpty(pTokenAPI) || !pTokenAPI.Equals(Token, StringComparison.Ordinal))
                {
                    return Unauthorized();
                }

                var imagem = _imagemRepository.retornaPorCodigo(id: pCodigoImagem);

                // Without this lookup, a row already converted to a file would always fall back to
                // the bundled picture.
                await CarregaImagemDoArquivoAsync(imagem, pCodigoImagem);

                if (imagem != null && imagem.Img != null && imagem.Img.Length > 0)
                {
                    // Passing fileDownloadName makes the response an attachment named after the
                    // code, so code 42 is saved as "MySelf - 42.jpeg".
                    return File(fileContents: Convert.FromBase64String(s: imagem.Img), contentType: "image/jpeg", fileDownloadName: "MySelf - " + pCodigoImagem.ToString() + ".jpeg", enableRangeProcessing: true);
                }
                using (MemoryStream memory = new MemoryStream())
                {
                    if (pDefault == null || pDefault == "P")
                    {
                        Properties.Resources.peson.Save(memory, format: ImageFormat.Jpeg);
                    }
                    else if (pDefault == "F")
                    {
                        Properties.Resources.personWork.Save(memory, format: ImageFormat.Jpeg);
                    }
                    else if (pDefault == "V")
                    {
                        Properties.Resources.car.Save(memory, format: ImageFormat.Jpeg);
                    }
                    else
                    {
                        Properties.Resources.pessoa.Save(memory, format: ImageFormat.Jpeg);
                    }
                    // The bundled picture is offered under the same file name that a real image
                    // with this code would have.
                    return File(fileContents: memory.ToArray(), contentType: "image/jpeg", fileDownloadName: "MySelf - " + pCodigoImagem.ToString() + ".jpeg", enableRangeProcessing: true);
                }
            }
            catch (Exception ex)
            {
                return BadRequest(error: ex.Message);
            }
        }

        /*GetImagem*/
        [HttpGet]
        [Route(template: "object/{pCodigoImagem}/")]
        public async Task<IActionResult> GetObjectImageById([FromHeader] string pTokenAPI, int pCodigoImagem)
        {
            try
            {
                if (string.IsNullOrEmpty(pTokenAPI) || !pTokenAPI.Equals(Token, StringComparison.Ordinal))
                {
                    return Unauthorized();
                }

                var imagem = _imagemRepository.retornaPorCodigo(id: pCodigoImagem);

                if (imagem != null && imagem.Img != null && imagem.Img.Length > 0)
                {
                    // The whole row object is returned, Img included, instead of the image bytes
                    // alone.
                    return Ok(value: imagem);
                }

                if(imagem != null)
                {
                    if (imagem.Img == null || imagem.Img.Length <= 0)
                    {
                        // The rebuilt data is put on the row before the row is returned, so
                        // callers see Img filled even for converted images.
                        imagem.Img = await _utilImagem.GetBaseImageByIdBaseAsync(pCodigoImagem, _parametroRepository.retornaPrimeiro());
                        return Ok(value: imagem);
                    }
                }
                // When no row has this code, the response is 204 with no body, and no bundled
                // picture is used.
                return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(error: ex.Message);
            }
        }

        /*ExcluirImagem*/
        [HttpGet]
        [Route(template: "excluir/")]
        public async Task<IActionResult> ExcluirImagem([FromHeader] string pTokenAPI, [FromHeader] string pCodigoImagem)
        {
            // This action has no try block, so any exception raised below escapes it rather than
            // becoming a 400.
            if (string.IsNullOrEmpty(pTokenAPI) || !pTokenAPI.Equals(Token, StringComparison.Ordinal))
            {
                return Unauthorized();
            }

            // Convert.ToInt32 turns a null header into 0 and throws FormatException on non-numeric
            // text.
            var imagem = _imagemRepository.retornaPorCodigo(id: Convert.ToInt32(pCodigoImagem));

            if (imagem != null && imagem.Img != null && imagem.Img.Length > 0)
            {
                // A row that still holds Base64 has no file to remove, so only the row is deleted,
                // and the action falls through to the final Ok.
                _imagemRepository.excluir(objeto: imagem);
            }
            else if (_utilImagem.ApagarArquivo(imagem))
            {
                // Reached only after ApagarArquivo reports success, so when the file cannot be
                // removed the row stays and the action returns 400.
                _imagemRepository.excluir(objeto: imagem);
                return Ok();
            }
            else
            {
                return BadRequest(error: "Nào foi possivel apagar a imagem");
            }

            // Reached only from the branch that deleted a row holding Base64 data.
            return Ok();
        }
    }
}

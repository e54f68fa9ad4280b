/*
 * A form for checking stored person photos for facial use. On load it asks `_negocios` for the
 * people, which the grid shows through the `ListaPessoas` setter. Double-clicking a row previews
 * that person's photo. The validate button walks every checked row and decodes its base64 photo.
 * It runs Haar-cascade face detection, then size and dimension checks. On success it persists the
 * result through `_negocios` and marks the row. Per-row messages go into
 * `repositoryItemStatusFacial`, and `emProcesso` blocks closing while the run is active.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Acesso.Negocios.Monitoramento.Movimentacoes;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Framework;
using Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Emgu.CV;
using Emgu.CV.Structure;
using System.Threading.Tasks;
using System.Diagnostics;
using Emgu.CV.CvEnum;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Movimentacoes
{
    public partial class frmValidaFacial : Form, IValidaFacialView
    {
        #region DECLARAÇÕES

        /// <summary>
        /// Created once with this form as its `IValidaFacialView`. Every person and image lookup
        /// and every update goes through it.
        /// </summary>
        private ValidaFacialNegocios _negocios;

        /// <summary>
        /// Write-only. It clears `BSPessoaDTO` and rebinds it, so `gcPessoa` shows the new list and
        /// the old rows are dropped.
        /// </summary>
        public List<APL_PessoaDTO> ListaPessoas
        {
            set
            {
                BSPessoaDTO.Clear();
                BSPessoaDTO.DataSource = value;
            }
        }
        /// <summary>
        /// Stays true for the whole validation run, including its awaits.
        /// `frmValidaFacial_FormClosing` reads it to refuse closing.
        /// </summary>
        private bool emProcesso = false;

        #endregion


        public frmValidaFacial()
        {
            InitializeComponent();

            _negocios = new ValidaFacialNegocios(this);
        }


        #region EVENTOS

        private void frmValidaFacial_Load(object sender, EventArgs e)
        {
            _negocios.RetornaListaPessoa();
        }

        private void gvPessoa_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative handles are not data rows, such as the auto-filter row, so clicks on
                // them are ignored.
                if (e.RowHandle >= 0)
                {
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        APL_PessoaDTO pessoa = (APL_PessoaDTO)gvPessoa.GetRow(e.RowHandle);
                        APL_ImagemDTO imagemPessoa = null;
                        // Only non-negative codes are looked up; with any other code the preview
                        // is left as it was.
                        if (pessoa.CodigoImagem >= 0)
                        {
                            imagemPessoa = _negocios.RetornaImagemPorCodigo(pessoa.CodigoImagem);
                        }

                        // `Img` is a base64 string, as the `Convert.FromBase64String` call in
                        // `btnValidar_Click` shows. An empty string leaves the preview unchanged.
                        if (imagemPessoa != null && imagemPessoa.Img.Length > 0)
                        {
                            pbxImagem.Image = Util.ConvertStringInImage(imagemPessoa.Img);
                            // The tag "Bloco - Unidade - Nome" becomes the default file name when
                            // saving. It also marks that the preview came from a double-click,
                            // which the save button requires.
                            pbxImagem.Tag = pessoa.Bloco + " - " + pessoa.Unidade + " - " + pessoa.Nome;
                            // The face crop belonged to an earlier validation, so it is cleared to
                            // avoid pairing it with this photo.
                            pbxFacial.Image = null;

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Async void on the UI thread, so the awaited `Task.Delay` lets the form repaint between
        /// rows while controls stay disabled.
        /// </summary>
        private async void btnValidar_Click(object sender, EventArgs e)
        {
            btnValidar.Enabled = false;
            emProcesso = true;
            this.Cursor = Cursors.WaitCursor;
            gcPessoa.Enabled = false;
            gcPessoa.Cursor = Cursors.WaitCursor;
            // Clearing the tag stops the save button from working until a new double-click sets it
            // again.
            pbxImagem.Tag = null;

            int[] rowSelecionada = gvPessoa.GetSelectedRows();

            if (rowSelecionada != null && rowSelecionada.Length > 0)
            {
                // The position is advanced before each row. With 3 checked rows it goes 1, 2, 3
                // and ends at the maximum.
                pgPessoas.Properties.Maximum = rowSelecionada.Count();
                pgPessoas.Position = 0;
                // Statuses from the previous run are discarded. The status column is bound to
                // `CodigoPessoa`, so an item whose value matches a row's code supplies that cell's
                // text.
                repositoryItemStatusFacial.Items.Clear();

                // The classifier is loaded once per run from a relative path, resolved against the
                // working directory, and disposed when the loop ends.
                using (CascadeClassifier face = new CascadeClassifier("haarcascade_frontalface_default.xml"))
                {
                    foreach (int v in rowSelecionada)
                    {
                        // Advanced outside the try, so rows that throw still move the bar.
                        pgPessoas.Position++;
                        try
                        {
                            APL_PessoaDTO pessoa = (APL_PessoaDTO)gvPessoa.GetRow(v);
                            if (pessoa != null)
                            {
                                APL_ImagemDTO image = null;

                                if (pessoa.CodigoImagem >= 0)
                                {
                                    image = _negocios.RetornaImagemPorCodigo(pessoa.CodigoImagem);
                                }

                                if (image != null && image.Img.Length > 0)
                                {
                                    // The bitmap supplies detection input and dimensions. The same
                                    // base64 text is decoded again into bytes for the size check.
                                    var imgBitmap = (Bitmap)Util.ConvertStringInImage(image.Img);
                                    Image<Gray, byte> imgGray = imgBitmap.ToImage<Gray, byte>();

                                    byte[] imgByte = Convert.FromBase64String(image.Img);

                                    // `pbxImagem` takes ownership of the bitmap; `TrocaImagem`
                                    // disposes it when the next image replaces it.
                                    TrocaImagem(pbxImagem, imgBitmap);

                                    // The image pyramid shrinks by 1.2 per level, a hit needs 5
                                    // overlapping detections, and faces smaller than 20x20 px are
                                    // ignored.
                                    Rectangle[] rectangles = face.DetectMultiScale(imgGray, 1.2, 5, new Size(20, 20));
                                    string msg = "";
                                    if (rectangles.Length > 0)
                                    {
                                        // Each detected face is shown in turn, so with several
                                        // faces only the last crop stays visible. Several faces
                                        // still pass.
                                        foreach (Rectangle rectangle in rectangles)
                                        {
                                            using (Image<Gray, byte> recorte = imgGray.Copy(rectangle))
                                            using (Image<Gray, byte> faceImg = recorte.Convert<Gray, byte>())
                                            {
                                                TrocaImagem(pbxFacial, faceImg.ToBitmap());
                                            }

                                        }
                                        // Checks run in order: size, width, height, orientation,
                                        // and the first failure sets the message. An 800x500 photo
                                        // of 150 KB passes. A 400x650 photo fails on height before
                                        // orientation is reached.
                                        if (imgByte.Length < 200 * 1024) //MENOR QUE 200KB
                                        {
                                            if (imgBitmap.Width >= 300 && imgBitmap.Width <= 1200) //ENTRE 300 E 1200 px
                                            {
                                                if (imgBitmap.Height >= 150 && imgBitmap.Height <= 600) // ENTRE 150 E 600 px
                                                {
                                                    if (imgBitmap.Height <= imgBitmap.Width)
                                                    {
                                                        // Only a photo that passes every check is persisted
                                                        // and flagged. `RefreshRow` then makes
                                                        // `gvPessoa_RowStyle` paint the row green.
                                                        _negocios.AtualizarPessoaEImagem(pessoa.CodigoPessoa, true);
                                                        pessoa.FacialValidado = true;
                                                        msg = "OK";
                                                    }
                                                    else
                                                    {
                                                        msg = "ERRO - Altura maior que a largura da imagem.";
                                                    }
                                                }
                                                else
                                                {
                                                    msg = "ERRO - A altura deve ter no minimo 150 e no maximo de 600 pixels.";
                                                }
                                            }
                                            else
                                            {
                                                msg = "ERRO - A largura deve ter no minimo 300 e no maximo de 1200 pixels.";
                                            }
                                        }
                                        else
                                        {
                                            // Integer division truncates and "d2" pads to two
                                            // digits. 204800 bytes is not below the limit, and
                                            // 204800 / 1024 = 200 gives "(200kb)".
                                            msg = "ERRO - O peso da img excede o maximo permitido de 200kb (" + (imgByte.Length / 1024).ToString("d2") + "kb)";
                                        }

                                    }
                                    else
                                    {
                                        msg = "ERRO - Não foi possivel reconhecer face na imagem.";
                                    }

                                    // Only the gray copy is disposed here; the bitmap now belongs
                                    // to `pbxImagem`.
                                    imgGray.Dispose();
                                    repositoryItemStatusFacial.Items.Add(pessoa.CodigoPessoa, msg);
                                    // Only rows with a photo pause, giving each preview 200 ms on
                                    // screen.
                                    await Task.Delay(200);
                                }
                                else
                                {
                                    // Both boxes are emptied and their previous images disposed,
                                    // so no photo from another person stays on screen.
                                    TrocaImagem(pbxImagem, null);
                                    TrocaImagem(pbxFacial, null);
                                    repositoryItemStatusFacial.Items.Add(pessoa.CodigoPessoa, "SEM FACIAL");
                                }

                                // Redraws the status cell and re-applies the row color.
                                gvPessoa.RefreshRow(v);

                                image = null;
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failing row only writes to debug output and gets no status item,
                            // so its status cell shows no message.
                            Debug.Print(ex.Message);
                        }
                    }
                }
            }

            gcPessoa.Enabled = true;
            gcPessoa.Cursor = Cursors.Default;
            btnValidar.Enabled = true;
            emProcesso = false;
            this.Cursor = Cursors.Default;

            // Unchecks all rows, so the next run starts from an empty selection.
            gvPessoa.ClearSelection();
        }

        private void gvPessoa_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                APL_PessoaDTO pessoa = (APL_PessoaDTO)gvPessoa.GetRow(e.RowHandle);

                if (pessoa != null)
                {
                    // Rows without an image are gray even if flagged validated. Other unvalidated
                    // rows keep the default look.
                    if (pessoa.CodigoImagem <= 0)
                    {
                        e.Appearance.BackColor = Color.LightGray;
                        e.Appearance.ForeColor = Color.Black;
                    }
                    else
                    {
                        if (pessoa.FacialValidado)
                        {
                            e.Appearance.BackColor = Color.LightGreen;
                            e.Appearance.ForeColor = Color.Black;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        private void frmValidaFacial_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (emProcesso)
            {
                // Closing mid-run would leave the async loop touching disposed controls, so it is
                // refused.
                e.Cancel = true;
                DevExpress.XtraEditors.XtraMessageBox.Show("Não é possivel fechar enquanto estiver em processo.", "Atenção");
            }
        }

        private void btnBaixarFotoParaAjustar_Click(object sender, EventArgs e)
        {

            try
            {
                // The validate button being enabled means no run is active. A non-null tag means
                // the preview came from a double-click, because validation clears the tag.
                if (btnValidar.Enabled && pbxImagem.Image != null && pbxImagem.Tag != null)
                {
                    // PNG is the fallback for any extension other than jpg, jpeg or bmp.
                    ImageFormat formato = ImageFormat.Png;
                    sfdQR.FileName = pbxImagem.Tag != null ? pbxImagem.Tag.ToString() : "";

                    if (sfdQR.ShowDialog() == DialogResult.OK)
                    {
                        var extensao = Path.GetExtension(sfdQR.FileName);

                        switch (extensao.ToLowerInvariant())
                        {
                            case ".jpg":
                            case ".jpeg":
                                formato = ImageFormat.Jpeg;
                                break;
                            case ".bmp":
                                formato = ImageFormat.Bmp;
                                break;
                        }

                        pbxImagem.Image.Save(sfdQR.FileName, formato);

                        // Opens Explorer with the saved file selected; the path is quoted so
                        // spaces survive.
                        Process.Start("explorer.exe", @"/select, """ + sfdQR.FileName + "\"");

                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Selecione primeiro a pessoa com dois click's", "Atenção");
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Atenção");

            }
        }

        #endregion

        /// <summary>
        /// Swaps a picture box's image and disposes the old one unless it is the same instance.
        /// Images passed in become owned by the box.
        /// </summary>
        private static void TrocaImagem(PictureBox pbx, Image nova)
        {
            Image anterior = pbx.Image;
            pbx.Image = nova;
            if (anterior != null && anterior != nova)
                anterior.Dispose();
        }

    }
}

/*
 * Imports people, vehicles, pets, bicycles, visitors and devices into the database one record at a
 * time. For records tied to a unit, it also creates any missing block and unit. The constructor
 * loads every block, unit, person, vehicle, pet and bicycle into in-memory lists. Each save method
 * searches these lists first and appends what it inserts, so a later row in the same import
 * matches an earlier one without another query. Person, vehicle, pet and bicycle saves resolve the
 * block by name, then the unit by block IDScond and unit name, copy the unit's values onto the
 * record, and skip the insert when an equal record is already cached. Every save method catches
 * its errors and returns false instead of throwing.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Framework;
using static Rennerio.Acesso.Framework.Util;
using Rennerio.Acesso.Interfaces;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Acesso.Negocios
{
    public class ImportadorNegocios : Base<IImportadorView>
    {
        #region DAO
        readonly APL_BlocoDAO blocoDAO;
        readonly APL_UnidadeDAO unidadeDAO;
        readonly APL_PessoaDAO pessoaDAO;
        readonly APL_VeiculoDAO veiculoDAO;
        readonly APL_PetDAO petDAO;
        readonly APL_BicicletaDAO bicicletaDAO;
        readonly APL_ImagemDAO imagemDAO;
        readonly APL_VisitanteDAO visitanteDAO;
        readonly APL_DispositivoDAO dispositivoDAO;
        #endregion

        /// <summary>
        /// Caches of existing rows that only grow within this instance. Blocos and Unidades are
        /// private, while the other four are public so callers can read what has been imported.
        /// </summary>
        List<APL_BlocoDTO> Blocos;
        List<APL_UnidadeDTO> Unidades;
        public List<APL_PessoaDTO> Pessoas;
        public List<APL_VeiculoDTO> Veiculos;
        public List<APL_PetDTO> Pet;
        public List<APL_BicicletaDTO> Bicicleta;


        public ImportadorNegocios(IImportadorView view)
            : base(view)
        {
            blocoDAO = new APL_BlocoDAO();
            unidadeDAO = new APL_UnidadeDAO();
            pessoaDAO = new APL_PessoaDAO();
            veiculoDAO = new APL_VeiculoDAO();
            petDAO = new APL_PetDAO();
            bicicletaDAO = new APL_BicicletaDAO();
            imagemDAO = new APL_ImagemDAO();
            visitanteDAO = new APL_VisitanteDAO();
            dispositivoDAO = new APL_DispositivoDAO();

            // Each table is read in full once, here. Rows written to the database by other code
            // after construction are not seen by the lookups below.
            Blocos = blocoDAO.retornaTodos().ToList();
            Unidades = unidadeDAO.retornaTodos().ToList();
            Pessoas = pessoaDAO.retornaTodos().ToList();
            Veiculos = veiculoDAO.retornaTodos().ToList();
            Pet = petDAO.retornaTodos().ToList();
            Bicicleta = bicicletaDAO.retornaTodos().ToList();

            // Empty lists replace missing results so the later Where lookups never run on null.
            if (Blocos == null)
                Blocos = new List<APL_BlocoDTO>();
            if (Unidades == null)
                Unidades = new List<APL_UnidadeDTO>();
            if (Pessoas == null)
                Pessoas = new List<APL_PessoaDTO>();
            if (Veiculos == null)
                Veiculos = new List<APL_VeiculoDTO>();
            if (Pet == null)
                Pet = new List<APL_PetDTO>();
            if (Bicicleta == null)
                Bicicleta = new List<APL_BicicletaDTO>();
        }

        public bool SalvarOuAtualizarPessoa(APL_PessoaDTO pPessoa)
        {
            try
            {
                APL_ImagemDTO imagem = null;
                // A positive CodigoImagem names a photo file in a fixed folder: for example, 15
                // loads 15.jpg. A missing or unreadable file throws, which lands in the catch and
                // returns false before any block, unit or person is saved.
                if (pPessoa.CodigoImagem > 0)
                {
                    using (Image im = Image.FromFile(@"C:\Exportar\Fotos\" + pPessoa.CodigoImagem.ToString() + ".jpg"))
                    {
                        // The incoming code refers to the file, not to a stored image. It is
                        // cleared, then replaced with the key from the image row returned by
                        // imagemDAO.
                        pPessoa.CodigoImagem = 0;
                        imagem = new APL_ImagemDTO();
                        imagem.Img = Util.ConvertImageInString(im);
                        // Length holds, as text, the character count of the string form of the
                        // image.
                        imagem.Length = imagem.Img.Length.ToString();
                        imagem.Tipo = pPessoa.TipoCadastro;
                        imagem.CodigoCliente = 0;
                        imagem.Unidade = pPessoa.Unidade;
                        imagem = imagemDAO.salvarOuAtualizar(imagem);
                        pPessoa.CodigoImagem = imagem.CodigoImagem;
                    }
                }

                // Blocks are matched by exact name. A new one is saved with IDScond 0 and cached,
                // and the unit lookup below uses whatever IDScond that cached object carries after
                // the save.
                var bloco = Blocos.Where(w => w.Bloco == pPessoa.Bloco).FirstOrDefault();
                if (bloco == null)
                {
                    bloco = new APL_BlocoDTO()
                    {
                        Bloco = pPessoa.Bloco,
                        IDScond = 0,
                        CodigoCliente = 0
                    };
                    blocoDAO.salvarOuAtualizar(bloco);
                    Blocos.Add(bloco);
                }

                // Units are keyed by both block IDScond and unit name, so the same unit name under
                // two blocks gives two separate units.
                var unidade = Unidades.Where(w => w.IDScondBloco == bloco.IDScond && w.Unidade == pPessoa.Unidade).FirstOrDefault();
                if (unidade == null)
                {
                    unidade = new APL_UnidadeDTO()
                    {
                        Bloco = bloco.Bloco,
                        CodigoCliente = 0,
                        IDScond = 0,
                        IDScondBloco = bloco.IDScond,
                        Unidade = pPessoa.Unidade
                    };
                    unidadeDAO.salvarOuAtualizar(unidade);
                    Unidades.Add(unidade);
                }

                // Block and unit values come from the resolved unit rather than the input, so the
                // stored person agrees with the cached unit.
                pPessoa.CodigoCliente = 0;
                pPessoa.Bloco = unidade.Bloco;
                pPessoa.IDScondBloco = unidade.IDScondBloco;
                pPessoa.IDScondUnidade = unidade.IDScond;
                pPessoa.Unidade = unidade.Unidade;

                // MORADOR maps to Titular only when TipoPessoa is exactly "Titular", and to
                // Dependente for any other value. Types other than the three listed keep whatever
                // PerfilFenmeto they already had.
                switch (pPessoa.TipoCadastro)
                {
                    case "MORADOR":
                        pPessoa.PerfilFenmeto = (pPessoa.TipoPessoa == "Titular") ? (int)PerfilFenmeto.Titular : (int)PerfilFenmeto.Dependente;
                        break;
                    case "FUNCIONARIO":
                        pPessoa.PerfilFenmeto = (int)PerfilFenmeto.Funcionario;
                        break;
                    case "AUTORIZADO":
                        pPessoa.PerfilFenmeto = (int)PerfilFenmeto.Autorizado;
                        break;
                    default:
                        break;
                }

                // A person counts as present when both name and unit match exactly, case included.
                // In that case nothing is written, so an existing person is not updated, yet true
                // is still returned. The input object itself is what gets cached.
                var pessoa = Pessoas.Where(w => w.Nome == pPessoa.Nome && w.Unidade == pPessoa.Unidade).FirstOrDefault();
                if (pessoa == null)
                {
                    pessoaDAO.salvarOuAtualizar(pPessoa);
                    Pessoas.Add(pPessoa);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Failures reach only the debug output; the caller sees just the false result.
                Debug.Print(ex.Message);
                return false;
            }
        }

        public bool SalvarOuAtualizarVeiculo(APL_VeiculoDTO pVeiculo)
        {
            try
            {
                var bloco = Blocos.Where(w => w.Bloco == pVeiculo.Bloco).FirstOrDefault();
                if (bloco == null)
                {
                    bloco = new APL_BlocoDTO()
                    {
                        Bloco = pVeiculo.Bloco,
                        IDScond = 0,
                        CodigoCliente = 0
                    };
                    blocoDAO.salvarOuAtualizar(bloco);
                    Blocos.Add(bloco);
                }

                var unidade = Unidades.Where(w => w.IDScondBloco == bloco.IDScond && w.Unidade == pVeiculo.Unidade).FirstOrDefault();
                if (unidade == null)
                {
                    unidade = new APL_UnidadeDTO()
                    {
                        Bloco = bloco.Bloco,
                        CodigoCliente = 0,
                        IDScond = 0,
                        IDScondBloco = bloco.IDScond,
                        Unidade = pVeiculo.Unidade
                    };
                    unidadeDAO.salvarOuAtualizar(unidade);
                    Unidades.Add(unidade);
                }

                pVeiculo.CodigoCliente = 0;
                pVeiculo.Bloco = unidade.Bloco;
                pVeiculo.IDScondBloco = unidade.IDScondBloco;
                pVeiculo.Unidade = unidade.Unidade;

                // Duplicates are detected by plate plus unit, so the same plate under another unit
                // is inserted again. The cached entry is the object the DAO returns.
                var veiculo = Veiculos.Where(w => w.Placa == pVeiculo.Placa && w.Unidade == pVeiculo.Unidade).FirstOrDefault();
                if (veiculo == null)
                {
                    veiculo = veiculoDAO.salvarOuAtualizar(pVeiculo);
                    Veiculos.Add(veiculo);
                }
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return false;
            }
        }

        public bool SalvarOuAtualizarVisitante(APL_VisitanteDTO pVisitante)
        {
            try
            {
                // Visitors have no block or unit and are matched by Documento through a database
                // query, not a cache. For an existing visitor only Nome and Empresa are taken from
                // the input; its other fields are dropped.
                var visit = visitanteDAO.retornaPorDocumento(pVisitante.Documento);
                if (visit == null)
                    visit = pVisitante;
                else 
                {
                    visit.Nome = pVisitante.Nome;
                    visit.Empresa = pVisitante.Empresa;
                }

                visitanteDAO.salvarOuAtualizar(visit);
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return false;
            }
        }

        public bool SalvarOuAtualizarDispositivos(APL_DispositivoDTO pDispositivo)
        {
            try
            {
                // Devices are saved exactly as given, with no lookup or duplicate check.
                dispositivoDAO.salvarOuAtualizar(pDispositivo);
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return false;
            }
        }

        public bool SalvarOuAtualizarPets(APL_PetDTO pPets)
        {
            try
            {
                var bloco = Blocos.Where(w => w.Bloco == pPets.Bloco).FirstOrDefault();
                if (bloco == null)
                {
                    bloco = new APL_BlocoDTO()
                    {
                        Bloco = pPets.Bloco,
                        IDScond = 0,
                        CodigoCliente = 0
                    };
                    blocoDAO.salvarOuAtualizar(bloco);
                    Blocos.Add(bloco);
                }

                var unidade = Unidades.Where(w => w.IDScondBloco == bloco.IDScond && w.Unidade == pPets.Unidade).FirstOrDefault();
                if (unidade == null)
                {
                    unidade = new APL_UnidadeDTO()
                    {
                        Bloco = bloco.Bloco,
                        CodigoCliente = 0,
                        IDScond = 0,
                        IDScondBloco = bloco.IDScond,
                        Unidade = pPets.Unidade
                    };
                    unidadeDAO.salvarOuAtualizar(unidade);
                    Unidades.Add(unidade);
                }

                // The pet keeps its own Bloco text; only the unit key and unit name are
                // overwritten from the resolved unit.
                pPets.CodigoCliente = 0;
                pPets.IDScondBloco = unidade.IDScondBloco;
                pPets.Unidade = unidade.Unidade;

                // A pet is a duplicate when name and unit both match; a duplicate is skipped and
                // true is still returned.
                var pet = Pet.Where(w => w.Nome == pPets.Nome && w.Unidade == pPets.Unidade).FirstOrDefault();
                if (pet == null)
                {
                    pet = petDAO.salvarOuAtualizar(pPets);
                    Pet.Add(pet);
                }
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return false;
            }
        }

        public bool SalvarOuAtualizarBicicleta(APL_BicicletaDTO pBicicleta)
        {
            try
            {
                var bloco = Blocos.Where(w => w.Bloco == pBicicleta.Bloco).FirstOrDefault();
                if (bloco == null)
                {
                    bloco = new APL_BlocoDTO()
                    {
                        Bloco = pBicicleta.Bloco,
                        IDScond = 0,
                        CodigoCliente = 0
                    };
                    blocoDAO.salvarOuAtualizar(bloco);
                    Blocos.Add(bloco);
                }

                var unidade = Unidades.Where(w => w.IDScondBloco == bloco.IDScond && w.Unidade == pBicicleta.Unidade).FirstOrDefault();
                if (unidade == null)
                {
                    unidade = new APL_UnidadeDTO()
                    {
                        Bloco = bloco.Bloco,
                        CodigoCliente = 0,
                        IDScond = 0,
                        IDScondBloco = bloco.IDScond,
                        Unidade = pBicicleta.Unidade
                    };
                    unidadeDAO.salvarOuAtualizar(unidade);
                    Unidades.Add(unidade);
                }

                pBicicleta.CodigoCliente = 0;
                pBicicleta.IDScondBloco = unidade.IDScondBloco;
                pBicicleta.Unidade = unidade.Unidade;

                // A bicycle matches only when brand, description, colour and unit are all equal.
                var bike = Bicicleta.Where(w => w.Marca == pBicicleta.Marca && w.Descricao == pBicicleta.Descricao &&
                                    w.Cor == pBicicleta.Cor && w.Unidade == pBicicleta.Unidade).FirstOrDefault();
                // Because of the short-circuit, the dialog appears only when a match exists. Yes
                // inserts another copy, while No skips the insert but still returns true. The
                // modal box stops the calling thread until answered, so a batch import pauses on
                // each such row.
                if (bike == null || (MessageBox.Show("Tem certeza que deseja duplicar o cadastro?", "Atenção", MessageBoxButtons.YesNo) == DialogResult.Yes))
                {
                    bike = bicicletaDAO.salvarOuAtualizar(pBicicleta);
                    Bicicleta.Add(bike);
                }
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return false;
            }
        }

        public APL_ImagemDTO RetornaImagemPorCodigo(int pCodigo)
        {
            try
            {
                // Each call opens and disposes its own ExportadorContext and returns null when no
                // image has that code. Unlike the save methods, errors are logged and then
                // rethrown to the caller.
                using (var context = new DatabaseConnect.ExportadorContext())
                {
                    return context.APL_Imagem.Where(w => w.CodigoImagem == pCodigo).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                throw;
            }
            return null;
        }

        public List<APL_PessoaExportarDTO> RetornaListaPessoas()
        {
            try
            {
                using (var context = new DatabaseConnect.ExportadorContext())
                {
                    // Returns the whole export person table. On error the method returns null
                    // instead of throwing, so callers must handle null.
                    return context.APL_Pessoa.ToList();
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return null;
        }

        public APL_BlocoDTO IdentificarBloco(string pBloco)
        {
            // Queries the database directly and does not consult the Blocos cache.
            return blocoDAO.retornaPorBloco(pBloco);
        }

    }
}

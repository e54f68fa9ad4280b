/*
 * Acts as the presenter behind a housing-unit registration screen. It reads the current selection
 * from the view (the unit, a resident, an employee, an authorized person, a vehicle, a pet or a
 * bicycle), persists or removes it through one DAO per table, and writes the refreshed lists back
 * to the view. Each save, and each delete except the unit's, first loads the stored record so that
 * the audit log receives the values from before the change; it then calls GravarLog and then the
 * DAO. Depending on ParametroDTO flags, person changes trigger a Fenmeto synchronisation, and some
 * unit, person and vehicle changes send an SCond webhook. Images are stored through the image DAO
 * on save but removed through an HTTP endpoint on delete, and that removal must succeed before the
 * record itself is deleted.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Framework;
using Rennerio.Acesso.Framework.Cortex;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Drawing;
using System.Diagnostics;

namespace Rennerio.Acesso.Negocios.Monitoramento.Cadastros
{
    /// <summary>
    /// Most operations take no entity argument: they read and write properties of View, so the
    /// screen must fill the relevant property (for example View.Morador) before calling a Salvar or
    /// Excluir method. Members such as GravarLog, RetornaLogObjeto, ParametroDTO and UsuarioLogado
    /// are called unqualified and are inherited. The Salvar and Excluir methods report failure by
    /// returning false after printing the exception message to the debug output.
    /// </summary>
    public class UnidadeNegocios : Base<IUnidadeView>
    {
        // Conectando com a camda do banco de dados.
        private readonly APL_UnidadeDAO unidadeDAO;
        /// <summary>
        /// Serves residents, employees and authorized persons alike; the three are told apart only
        /// by the type string passed to retornaListaPorUnidadeETipoCadastro.
        /// </summary>
        private readonly APL_PessoaDAO pessoaDAO;
        /// <summary>
        /// Used to save images and to read one for the Cortex request; image deletions go through
        /// the HTTP endpoint instead of this DAO.
        /// </summary>
        private readonly APL_ImagemDAO imagemDAO;
        private readonly APL_VeiculoDAO veiculoDAO;
        private readonly APL_PetDAO petDAO;
        private readonly APL_BicicletaDAO bikeDAO;
        /// <summary>
        /// Supplies both the full route list for the view and the route description recorded after
        /// a person is deleted.
        /// </summary>
        private readonly APL_RotaDAO rotaDAO;
        /// <summary>
        /// Written only by SalvarSituacaoCadastral, which runs after each person deletion.
        /// </summary>
        private readonly APL_SituacaoCadastralDAO situacaoCadastralDAO;
        private readonly ADM_ParametroDAO parametroDAO;

        /// <summary>
        /// Construtor que instancia as classes de cada DAO.
        /// </summary>
        public UnidadeNegocios(IUnidadeView view)
                : base(view)
        {
            // Each presenter instance constructs its own set of DAOs here; the fields are
            // readonly, so they are never replaced afterwards.
            unidadeDAO = new APL_UnidadeDAO();
            pessoaDAO = new APL_PessoaDAO();
            imagemDAO = new APL_ImagemDAO();
            veiculoDAO = new APL_VeiculoDAO();
            petDAO = new APL_PetDAO();
            bikeDAO = new APL_BicicletaDAO();
            rotaDAO = new APL_RotaDAO();
            situacaoCadastralDAO = new APL_SituacaoCadastralDAO();
            parametroDAO = new ADM_ParametroDAO();
        }

        /// <summary>
        /// Metodo que retorna a lista filtrada por id de bloco.
        /// </summary>
        /// <param name="pCodigoBloco"> Parametro recebido do front respectivo ao id do bloco. </param>
        /// <returns> Retorna uma lista contendo as unidades filtradas se enquadrarem na consulta. </returns>
        public List<APL_UnidadeDTO> RetornaListaUnidade(int pCodigoBloco = 0)
        {
            // The block code is passed through unchanged, including the default 0; what 0 selects
            // is decided by the DAO.
            return unidadeDAO.retornaListaPorIdBloco(pCodigoBloco);
        }

        /// <summary>
        /// Metodo que retorna o cadastro de uma unidade por um codigo e um bloco .
        /// </summary>
        public APL_UnidadeDTO RetornaUnidadePorCodigo()
        {
            // Looks up by the unit code and block held in View.Unidade, so View.Unidade must be
            // set before this call.
            return unidadeDAO.retornaPorUnidadeEBloco(View.Unidade.Unidade, View.Unidade.Bloco);
        }

        /// <summary>
        /// Metodo que salva ou edita uma unidade.
        /// </summary>
        public bool SalvarUnidade()
        {
            try
            {
                // Computed before the save, from the id the view currently holds: 0 or a negative
                // value means a new unit, which selects "create" instead of "update" for the
                // webhook below.
                bool ePraIncluir = View.Unidade.IDScond <= 0;

                string camposAntesAlteracao = "";
                // Verificando se os campos foram alterados para a gravacao do log.
                if (View.Unidade != null && View.Unidade.IDScond > 0)
                {
                    // The stored copy is read before salvarOuAtualizar so that RetornaLogObjeto
                    // captures the old values; read after the save, it would already hold the new
                    // ones.
                    APL_UnidadeDTO unidadeModificarLog = unidadeDAO.retornaPorUnidadeIdEBlocoId(View.Unidade.IDScond, View.Unidade.IDScondBloco);
                    if (unidadeModificarLog != null && unidadeModificarLog.IDScond > 0)
                    {
                        // camposAntesAlteracao stays empty for a new unit, or when the lookup
                        // finds nothing or returns a record without a positive id.
                        camposAntesAlteracao = RetornaLogObjeto(unidadeModificarLog);
                    }
                }

                // Logged before persisting, with the last argument false as in every save here
                // (deletes pass true); if the DAO call then throws, the log entry has already been
                // written and the method returns false.
                GravarLog(View.Unidade, UsuarioLogado.NomeUsuario, "CADASTRO - UNIDADE", camposAntesAlteracao, false);
                // View.Unidade is replaced by the DAO's return value, so the webhook below takes
                // its id from that returned object.
                View.Unidade = unidadeDAO.salvarOuAtualizar(View.Unidade);

                if (ParametroDTO.UtilizaSCond)
                {
                    // The unit id fills both the entity and the parent slots, with the resource
                    // name "units" in each.
                    SCondComunicaWebHook(new SCondSendWebHook("units", View.Unidade.IDScond.ToString(), "units", View.Unidade.IDScond.ToString(), ePraIncluir ? "create" : "update"));
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any failure, including one in the log or webhook step, ends here; a false result
                // therefore does not tell whether the database write already happened.
                Debug.Print(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Metodo que exclui uma unidade .
        /// </summary>
        public bool ExcluirUnidade()
        {
            try
            {
                // The unit delete reads no stored copy, so the log gets an empty before-state with
                // the delete flag true; no image removal, Fenmeto sync or SCond webhook follows.
                GravarLog(View.Unidade, UsuarioLogado.NomeUsuario, "CADASTRO - UNIDADE", "", true);
                unidadeDAO.excluir(View.Unidade);

                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Função que chama todas as listas da unidade.
        /// </summary>
        public void RetornaListaDaUnidade()
        {
            // Primeiro carrega as listas das tabelas associadas a unidade.
            RetornarListaMorador();
            // Each call fills one View list from the current View.Unidade; nothing here catches
            // exceptions, so a failure in one call stops the calls after it.
            RetornarListaFuncionario();
            RetornarListaAutorizado();
            RetornarListaVeiculos();
            RetornarListaPet();
            RetornarListaBicicleta();
        }

        /// <summary>
        /// Função que cria retorna a lista do morador .
        /// </summary>
        public void RetornarListaMorador()
        {
            // The type string "MORADOR" selects residents among the person records of
            // View.Unidade; the same DAO call with "FUNCIONARIO" or "AUTORIZADO" fills the other
            // two person lists.
            View.ListaMoradores = pessoaDAO.retornaListaPorUnidadeETipoCadastro(View.Unidade, "MORADOR");
        }

        /// <summary>
        /// Função que cria ou atualiza o morador .
        /// </summary>
        public bool SalvarOuAtualizarMorador(Image pImagem = null)
        {
            try
            {
                APL_PessoaDTO pessoaSalvar = View.Morador;

                // Decided before anything is changed: a code of 0 or less marks a new person,
                // which drives both the profile assignment and the "create"/"update" action of the
                // webhook.
                bool EhNovo = pessoaSalvar.CodigoPessoa <= 0;

                // An image passed in is saved first so that its code can be stored on the person;
                // the image DTO carries the person's current CodigoImagem, so the image DAO
                // receives the existing code when there is one.
                if (pImagem != null)
                {
                    APL_ImagemDTO imagemSalvar = new APL_ImagemDTO
                    {
                        CodigoCliente = pessoaSalvar.CodigoCliente,
                        Unidade = pessoaSalvar.Unidade,
                        CodigoImagem = pessoaSalvar.CodigoImagem,
                        Tipo = "MORADOR",
                        Img = Util.ConvertImageInString(pImagem),
                    };
                    // Length holds the character count of the converted string as text; for
                    // example, a converted string of 48000 characters gives "48000".
                    imagemSalvar.Length = imagemSalvar.Img.Length.ToString();
                    // SalvarOuAtualizarImagem returns 0 when the image DAO returns null, so a
                    // failed image save leaves the person with image code 0.
                    pessoaSalvar.CodigoImagem = SalvarOuAtualizarImagem(imagemSalvar);
                }
                else
                {
                    // Without an image argument, the person is saved with image code 0, so any
                    // image code the record held before is not kept.
                    pessoaSalvar.CodigoImagem = 0;
                }

                // Se for novo, o perfil depende de ser titular ou nao.
                if (EhNovo)
                {
                    // Only new residents get a profile: TipoPessoa exactly equal to "Titular" maps
                    // to Titular, and any other value, including null or a different letter case,
                    // maps to Dependente; an existing resident keeps the PerfilFenmeto it already
                    // had.
                    pessoaSalvar.PerfilFenmeto = pessoaSalvar.TipoPessoa == "Titular" ? (int)Util.PerfilFenmeto.Titular : (int)Util.PerfilFenmeto.Dependente;
                }

                string camposAntesAlteracao = "";
                // Verificando se os campos foram alterados para a gravacao do log.
                if (View.Morador != null && View.Morador.CodigoPessoa > 0)
                {
                    // Reads the stored person before salvarOuAtualizar so the log sees the values
                    // from before this edit.
                    APL_PessoaDTO dadosModificarLog = pessoaDAO.retornaPorCodigo(View.Morador.CodigoPessoa);
                    if (dadosModificarLog != null && dadosModificarLog.CodigoPessoa > 0)
                    {
                        camposAntesAlteracao = RetornaLogObjeto(dadosModificarLog);
                    }
                }

                // Logging happens before the DAO save, so an exception in salvarOuAtualizar still
                // leaves a log entry and makes the method return false.
                GravarLog(View.Morador, UsuarioLogado.NomeUsuario, "CADASTRO MORADOR", camposAntesAlteracao, false);
                pessoaDAO.salvarOuAtualizar(pessoaSalvar);
                
                // The Fenmeto synchronisation runs after the database write, so it follows the
                // saved data; it is skipped entirely when the parameter flag is off.
                if (ParametroDTO.UtilizaFenmeto)
                {
                    // Chamada de sincronização.
                    SincronizacaoFenmeto();
                }

                if (ParametroDTO.UtilizaSCond)
                {
                    // The person id is read after the save, so the webhook carries whatever
                    // CodigoPessoa pessoaSalvar holds once salvarOuAtualizar returns; the empty
                    // parent fields send no parent resource.
                    SCondComunicaWebHook(new SCondSendWebHook("people", pessoaSalvar.CodigoPessoa.ToString(), "", "", EhNovo ? "create" : "update"));
                }

                // Clearing the selection and reloading the list leaves the screen showing the
                // persisted data; on failure neither step runs, so the view keeps what the user
                // entered.
                View.Morador = null;
                RetornarListaMorador();

                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Returns the DAO's answer for View.Morador; because an exception also yields false, a
        /// false result means either that no duplicate was found or that the check itself failed.
        /// </summary>
        public bool ValidaEmailJaCadastrado()
        {
            try
            {
                // Verificando se o e-mail é duplicado.

                return pessoaDAO.validaEmailJaCadastrado(View.Morador);
            }
            catch(Exception ex)
            {
                Debug.Print(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Metodo para excluir um morador .
        /// </summary>
        public bool ExcluirMorador()
        {
            // Order matters here: the remote image delete runs first and, if it does not answer
            // HTTP 200, the method returns false before logging or touching the person record, so
            // the resident stays intact.
            try
            {
                // Caso a pessoa tenha imagem será deletada a mesma.
                if (View.Morador.CodigoImagem > 0)
                {
                    // Excluir imagem.
                    if (!ExcluirImagemPorCodigo(View.Morador.CodigoImagem))
                        return false;
                }

                string camposAntesAlteracao = "";
                // Verificando se os campos foram alterados para a gravacao do log.
                if (View.Morador != null && View.Morador.CodigoPessoa > 0)
                {
                    // Reads the stored record for the log's before-state even though this is a
                    // delete.
                    APL_PessoaDTO dadosModificarLog = pessoaDAO.retornaPorCodigo(View.Morador.CodigoPessoa);
                    if (dadosModificarLog != null && dadosModificarLog.CodigoPessoa > 0)
                    {
                        camposAntesAlteracao = RetornaLogObjeto(dadosModificarLog);
                    }
                }

                GravarLog(View.Morador, UsuarioLogado.NomeUsuario, "CADASTRO MORADOR", camposAntesAlteracao, true);
                // GravarLog above already received the delete flag true, so an exception from
                // excluir leaves a delete entry in the log for a person that still exists.
                pessoaDAO.excluir(View.Morador);
                // Records the registration situation after the removal; its bool result is not
                // checked, so a failure there is only printed inside SalvarSituacaoCadastral and
                // the delete still reports true.
                SalvarSituacaoCadastral(View.Morador);

                if (ParametroDTO.UtilizaFenmeto)
                {
                    // Chamada de sincronização.
                    SincronizacaoFenmeto();
                }

                if (ParametroDTO.UtilizaSCond)
                {
                    // The id comes from View.Morador, which is still set at this point; it is
                    // cleared only afterwards.
                    SCondComunicaWebHook(new SCondSendWebHook("people", View.Morador.CodigoPessoa.ToString(), "", "", "delete"));
                }

                View.Morador = null;
                RetornarListaMorador();

                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);

            }

            return false;
        }

        /// <summary>
        /// Metodo que seta a lista do funcionario.
        /// </summary>
        public void RetornarListaFuncionario()
        {
            // Same query as the resident list, using the "FUNCIONARIO" type.
            View.ListaFuncionario = pessoaDAO.retornaListaPorUnidadeETipoCadastro(View.Unidade, "FUNCIONARIO");
        }

        /// <summary>
        /// Metodo que salva ou atualiza um funcionario.
        /// </summary>
        public bool SalvarOuAtualizarFuncionario(Image pImagem = null)
        {
            try
            {
                APL_PessoaDTO pessoaSalvar = View.Funcionario;

                // Unlike the resident save, no PerfilFenmeto is assigned here, whether the
                // employee is new or not; EhNovo only feeds the webhook action.
                bool EhNovo = pessoaSalvar.CodigoPessoa <= 0;

                if (pImagem != null)
                {
                    APL_ImagemDTO imagemSalvar = new APL_ImagemDTO
                    {
                        CodigoCliente = pessoaSalvar.CodigoCliente,
                        Unidade = pessoaSalvar.Unidade,
                        CodigoImagem = pessoaSalvar.CodigoImagem,
                        Tipo = "FUNCIONARIO",
                        Img = Util.ConvertImageInString(pImagem),
                    };
                    imagemSalvar.Length = imagemSalvar.Img.Length.ToString();
                    // The same image rule as for residents applies: the returned code, or 0,
                    // replaces the employee's image code.
                    pessoaSalvar.CodigoImagem = SalvarOuAtualizarImagem(imagemSalvar);
                }
                else
                {
                    pessoaSalvar.CodigoImagem = 0;
                }

                string camposAntesAlteracao = "";
                // Verificando se os campos foram alterados para a gravacao do log.
                if (View.Funcionario != null && View.Funcionario.CodigoPessoa > 0)
                {
                    APL_PessoaDTO dadosModificarLog = pessoaDAO.retornaPorCodigo(View.Funcionario.CodigoPessoa);
                    if (dadosModificarLog != null && dadosModificarLog.CodigoPessoa > 0)
                    {
                        camposAntesAlteracao = RetornaLogObjeto(dadosModificarLog);
                    }
                }

                GravarLog(View.Funcionario, UsuarioLogado.NomeUsuario, "CADASTRO FUNCIONARIO", camposAntesAlteracao, false);
                // The employee goes through the same person DAO as residents; the "FUNCIONARIO"
                // distinction lives in the record being saved, not in this call.
                pessoaDAO.salvarOuAtualizar(pessoaSalvar);

                if (ParametroDTO.UtilizaFenmeto)
                {
                    // Chamada de sincronização.
                    SincronizacaoFenmeto();
                }

                if (ParametroDTO.UtilizaSCond)
                {
                    SCondComunicaWebHook(new SCondSendWebHook("people", pessoaSalvar.CodigoPessoa.ToString(), "", "", EhNovo ? "create" : "update"));
                }

                // The selection is cleared only after the sync and webhook succeed; an exception
                // in either one skips the reload and returns false even though the record is
                // already saved.
                View.Funcionario = null;
                RetornarListaFuncionario();

                return true;

            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Metodo que deleta um funcionario.
        /// </summary>
        public bool ExcluirFuncionario()
        {
            try
            {
                // Deletar a imagem.
                if (View.Funcionario.CodigoImagem > 0)
                {
                    // Excluir imagem.
                    if (!ExcluirImagemPorCodigo(View.Funcionario.CodigoImagem))
                        return false;
                }

                string camposAntesAlteracao = "";
                // Verificando se os campos foram alterados para a gravacao do log.
                if (View.Funcionario != null && View.Funcionario.CodigoPessoa > 0)
                {
                    APL_PessoaDTO dadosModificarLog = pessoaDAO.retornaPorCodigo(View.Funcionario.CodigoPessoa);
                    if (dadosModificarLog != null && dadosModificarLog.CodigoPessoa > 0)
                    {
                        camposAntesAlteracao = RetornaLogObjeto(dadosModificarLog);
                    }
                }

                GravarLog(View.Funcionario, UsuarioLogado.NomeUsuario, "CADASTRO FUNCIONARIO", camposAntesAlteracao, true);
                pessoaDAO.excluir(View.Funcionario);
                // The same situation record is written as for residents, with the same unchecked
                // result.
                SalvarSituacaoCadastral(View.Funcionario);

                if (ParametroDTO.UtilizaFenmeto)
                {
                    // Chamada de sincronização.
                    SincronizacaoFenmeto();
                }

                if (ParametroDTO.UtilizaSCond)
                {
                    // The delete webhook sends only the person id, with no parent resource.
                    SCondComunicaWebHook(new SCondSendWebHook("people", View.Funcionario.CodigoPessoa.ToString(), "", "", "delete"));
                }

                View.Funcionario = null;
                RetornarListaFuncionario();

                return true;

            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);

            }

            return false;
        }

        /// <summary>
        /// Seta a lista do autorizado.
        /// </summary>
        public void RetornarListaAutorizado()
        {
            // Same query as the other person lists, using the "AUTORIZADO" type.
            View.ListaAutorizado = pessoaDAO.retornaListaPorUnidadeETipoCadastro(View.Unidade, "AUTORIZADO");
        }

        /// <summary>
        /// Metodo que salva e atualiza um autorizado.
        /// </summary>
        public bool SalvarOuAtualizarAutorizado(Image pImagem = null)
        {
            try
            {
                // No new-or-existing flag is computed: this save sends no SCond webhook, only the
                // optional Fenmeto sync.
                APL_PessoaDTO pessoaSalvar = View.Autorizado;

                if (pImagem != null)
                {
                    APL_ImagemDTO imagemSalvar = new APL_ImagemDTO
                    {
                        CodigoCliente = pessoaSalvar.CodigoCliente,
                        Unidade = pessoaSalvar.Unidade,
                        CodigoImagem = pessoaSalvar.CodigoImagem,
                        Tipo = "AUTORIZADO",
                        Img = Util.ConvertImageInString(pImagem),
                    };
                    imagemSalvar.Length = imagemSalvar.Img.Length.ToString();
                    pessoaSalvar.CodigoImagem = SalvarOuAtualizarImagem(imagemSalvar);
                }
                else
                {
                    pessoaSalvar.CodigoImagem = 0;
                }


                string camposAntesAlteracao = "";
                // Verificando se os campos foram alterados para a gravacao do log.
                if (View.Autorizado != null && View.Autorizado.CodigoPessoa > 0)
                {
                    APL_PessoaDTO dadosModificarLog = pessoaDAO.retornaPorCodigo(View.Autorizado.CodigoPessoa);
                    if (dadosModificarLog != null && dadosModificarLog.CodigoPessoa > 0)
                    {
                        camposAntesAlteracao = RetornaLogObjeto(dadosModificarLog);
                    }
                }

                GravarLog(View.Autorizado, UsuarioLogado.NomeUsuario, "CADASTRO AUTORIZADO", camposAntesAlteracao, false);
                // Authorized persons get no PerfilFenmeto assignment, unlike new residents.
                pessoaDAO.salvarOuAtualizar(pessoaSalvar);

                if (ParametroDTO.UtilizaFenmeto)
                {
                    // Chamada de sincronização.
                    SincronizacaoFenmeto();
                }

                View.Autorizado = null;
                RetornarListaAutorizado();

                return true;
            }
            catch(Exception ex)
            {
                Debug.Print(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Metodo que exclui um autorizado.
        /// </summary>
        public bool ExcluirAutorizado()
        {
            try
            {
                // Excluindo imagem.
                if (View.Autorizado.CodigoImagem > 0)
                {
                    // Deletar imagem.
                    if (!ExcluirImagemPorCodigo(View.Autorizado.CodigoImagem))
                        return false;
                }

                string camposAntesAlteracao = "";
                // Verificando se os campos foram alterados para a gravacao do log.
                if (View.Autorizado != null && View.Autorizado.CodigoPessoa > 0)
                {
                    APL_PessoaDTO dadosModificarLog = pessoaDAO.retornaPorCodigo(View.Autorizado.CodigoPessoa);
                    if (dadosModificarLog != null && dadosModificarLog.CodigoPessoa > 0)
                    {
                        camposAntesAlteracao = RetornaLogObjeto(dadosModificarLog);
                    }
                }

                // The delete is logged under "CADASTRO AUTORIZADOS", while the save uses "CADASTRO
                // AUTORIZADO".
                GravarLog(View.Autorizado, UsuarioLogado.NomeUsuario, "CADASTRO AUTORIZADOS", camposAntesAlteracao, true);

                pessoaDAO.excluir(View.Autorizado);
                // The situation record is written here as well, and no SCond webhook follows for
                // authorized persons.
                SalvarSituacaoCadastral(View.Autorizado);

                if (ParametroDTO.UtilizaFenmeto)
                {
                    // Chamada de sincronização.
                    SincronizacaoFenmeto();
                }

                View.Autorizado = null;
                RetornarListaAutorizado();

                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                
            }

            return false;
        }

        /// <summary>
        /// Metodo que seta a lista de veiculo.
        /// </summary>
        public void RetornarListaVeiculos()
        {
            // Vehicles are listed by unit alone, with no type string.
            View.ListaVeiculos = veiculoDAO.retornaListaPorUnidade(View.Unidade);
        }

        /// <summary>
        /// Metodo que cria ou atualiza um veiculo.
        /// </summary>
        public bool SalvarOuAtualizarVeiculo(Image pImagem = null, int pIDPessoaSCond = 0)
        {
            try
            {

                APL_VeiculoDTO vehicle = View.Veiculo;
                // Taken before the save: a vehicle code of 0 or less means "create" in the
                // webhook.
                var EhNovo = vehicle.CodigoVeiculo <= 0;

                // The SCond person id is written onto the vehicle before the save, so it is
                // persisted with it and reused as the parent id in the webhook; the default 0
                // stores 0.
                vehicle.SCondPessoa = pIDPessoaSCond;

                if (pImagem != null)
                {
                    APL_ImagemDTO imagemSalvar = new APL_ImagemDTO
                    {
                        CodigoCliente = vehicle.CodigoCliente,
                        Unidade = vehicle.Unidade,
                        CodigoImagem = vehicle.CodigoImagem,
                        Tipo = "VEICULO",
                        Img = Util.ConvertImageInString(pImagem),
                    };
                    imagemSalvar.Length = imagemSalvar.Img.Length.ToString();
                    vehicle.CodigoImagem = SalvarOuAtualizarImagem(imagemSalvar);
                }
                else
                {
                    vehicle.CodigoImagem = 0;
                }

                string camposAntesAlteracao = "";
                // Verificando se os campos foram alterados para a gravacao do log.
                if (View.Veiculo != null && View.Veiculo.CodigoVeiculo > 0)
                {
                    // The before-state comes from the vehicle DAO by vehicle code, not from the
                    // person DAO.
                    APL_VeiculoDTO dadosModificarLog = veiculoDAO.retornaPorCodigo(View.Veiculo.CodigoVeiculo);
                    if (dadosModificarLog != null && dadosModificarLog.CodigoVeiculo > 0)
                    {
                        camposAntesAlteracao = RetornaLogObjeto(dadosModificarLog);
                    }
                }

                GravarLog(View.Veiculo, UsuarioLogado.NomeUsuario, "CADASTRO VEICULO", camposAntesAlteracao, false);
                veiculoDAO.salvarOuAtualizar(vehicle);

                if (ParametroDTO.UtilizaSCond)
                {
                    // Sends resource "vehicle" with parent resource "people" and the SCondPessoa
                    // id; for example, vehicle 12 owned by SCond person 7 sends "vehicle"/"12"
                    // with "people"/"7".
                    SCondComunicaWebHook(new SCondSendWebHook("vehicle", vehicle.CodigoVeiculo.ToString(), "people", vehicle.SCondPessoa.ToString(), EhNovo ? "create" : "update"));
                }

                View.Veiculo = null;
                RetornarListaVeiculos();

                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Metodo que deleta veiculo.
        /// </summary>
        public bool ExcluirVeiculo()
        {
            try
            {
                // Verificando se o veiculo possui imagem. 
                if (View.Veiculo.CodigoImagem > 0)
                {
                    // Excluir imagem.
                    if (!ExcluirImagemPorCodigo(View.Veiculo.CodigoImagem))
                        return false;
                }


                string camposAntesAlteracao = "";
                // Verificando se os campos foram alterados para a gravacao do log.
                if (View.Veiculo != null && View.Veiculo.CodigoVeiculo > 0)
                {
                    APL_VeiculoDTO dadosModificarLog = veiculoDAO.retornaPorCodigo(View.Veiculo.CodigoVeiculo);
                    if (dadosModificarLog != null && dadosModificarLog.CodigoVeiculo > 0)
                    {
                        camposAntesAlteracao = RetornaLogObjeto(dadosModificarLog);
                    }
                }

                // The delete is logged under "CADASTRO VEICULOS", while the save uses "CADASTRO
                // VEICULO".
                GravarLog(View.Veiculo, UsuarioLogado.NomeUsuario, "CADASTRO VEICULOS", camposAntesAlteracao, true);

                veiculoDAO.excluir(View.Veiculo);

                if (ParametroDTO.UtilizaSCond)
                {
                    // The delete webhook carries no parent, unlike the save, which names the
                    // owning person.
                    SCondComunicaWebHook(new SCondSendWebHook("vehicle", View.Veiculo.CodigoVeiculo.ToString(), "", "", "delete"));
                }

                View.Veiculo = null;
                RetornarListaVeiculos();

                return true;

            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Metodo que seta a lista de pet.
        /// </summary>
        public void RetornarListaPet()
        {
            // Pets are listed by unit alone.
            View.ListaPets = petDAO.retornaListaPorUnidade(View.Unidade);
        }

        /// <summary>
        ///  Metodo que seleciona e atualiza um novo pet.
        /// </summary>
        public bool SalvarOuAtualizarPet(Image pImagem = null)
        {
            try
            {
                // Pets and bicycles follow the same save path without any Fenmeto or SCond call.
                APL_PetDTO pet = View.Pet;

                if (pImagem != null)
                {
                    APL_ImagemDTO imagemSalvar = new APL_ImagemDTO
                    {
                        CodigoCliente = pet.CodigoCliente,
                        Unidade = pet.Unidade,
                        CodigoImagem = pet.CodigoImagem,
                        Tipo = "PET",
                        Img = Util.ConvertImageInString(pImagem),
                    };
                    imagemSalvar.Length = imagemSalvar.Img.Length.ToString();
                    // The returned image code, or 0 on a null DAO result, replaces the pet's image
                    // code.
                    pet.CodigoImagem = SalvarOuAtualizarImagem(imagemSalvar);
                }
                else
                {
                    pet.CodigoImagem = 0;
                }


                string camposAntesAlteracao = "";
                // Verificando se os campos foram alterados para a gravacao do log.
                if (View.Pet != null && View.Pet.CodigoPet > 0)
                {
                    // Loaded before petDAO.salvarOuAtualizar so the log holds the pet's previous
                    // values.
                    APL_PetDTO dadosModificarLog = petDAO.retornaPorCodigo(View.Pet.CodigoPet);
                    if (dadosModificarLog != null && dadosModificarLog.CodigoPet > 0)
                    {
                        camposAntesAlteracao = RetornaLogObjeto(dadosModificarLog);
                    }
                }

                GravarLog(View.Pet, UsuarioLogado.NomeUsuario, "CADASTRO PET", camposAntesAlteracao, false);
                petDAO.salvarOuAtualizar(pet);

                View.Pet = null;
                RetornarListaPet();

                return true;
            }
            catch(Exception ex)
            {
                Debug.Print(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Metodo que exclui pet.
        /// </summary>
        public bool ExcluirPet()
        {
            try
            {
                // Verificando se o pet possui imagem. 
                if (View.Pet.CodigoImagem > 0)
                {
                    // Excluir imagem.
                    if (!ExcluirImagemPorCodigo(View.Pet.CodigoImagem))
                        return false;
                }

                string camposAntesAlteracao = "";
                // Verificando se os campos foram alterados para a gravacao do log.
                if (View.Pet != null && View.Pet.CodigoPet > 0)
                {
                    APL_PetDTO dadosModificarLog = petDAO.retornaPorCodigo(View.Pet.CodigoPet);
                    if (dadosModificarLog != null && dadosModificarLog.CodigoPet > 0)
                    {
                        camposAntesAlteracao = RetornaLogObjeto(dadosModificarLog);
                    }
                }

                GravarLog(View.Pet, UsuarioLogado.NomeUsuario, "CADASTRO PET", camposAntesAlteracao, true);

                // After the delete, no situation record and no external notification are produced
                // for pets.
                petDAO.excluir(View.Pet);

                View.Pet = null;
                RetornarListaPet();

                return true;

            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Metodo que seta a lista de bicicleta.
        /// </summary>
        public void RetornarListaBicicleta()
        {
            // Bicycles are listed by unit alone.
            View.ListaBicicleta = bikeDAO.retornaListaPorUnidade(View.Unidade);
        }

        /// <summary>
        ///  Metodo que seleciona e atualiza um novo bicicleta.
        /// </summary>
        public bool SalvarOuAtualizarBicicleta(Image pImagem = null)
        {
            try
            {
                APL_BicicletaDTO bicicleta = View.Bicicleta;

                if (pImagem != null)
                {
                    APL_ImagemDTO imagemSalvar = new APL_ImagemDTO
                    {
                        CodigoCliente = bicicleta.CodigoCliente,
                        Unidade = bicicleta.Unidade,
                        CodigoImagem = bicicleta.CodigoImagem,
                        Tipo = "BIKE",
                        Img = Util.ConvertImageInString(pImagem),
                    };
                    imagemSalvar.Length = imagemSalvar.Img.Length.ToString();
                    // The image type is "BIKE", and the resulting code, or 0, is stored on the
                    // bicycle.
                    bicicleta.CodigoImagem = SalvarOuAtualizarImagem(imagemSalvar);
                }
                else
                {
                    bicicleta.CodigoImagem = 0;
                }


                string camposAntesAlteracao = "";
                // Verificando se os campos foram alterados para a gravacao do log.
                if (View.Bicicleta != null && View.Bicicleta.CodigoBicicleta > 0)
                {
                    APL_BicicletaDTO dadosModificarLog = bikeDAO.retornaPorCodigo(View.Bicicleta.CodigoBicicleta);
                    if (dadosModificarLog != null && dadosModificarLog.CodigoBicicleta > 0)
                    {
                        camposAntesAlteracao = RetornaLogObjeto(dadosModificarLog);
                    }
                }

                GravarLog(View.Bicicleta, UsuarioLogado.NomeUsuario, "CADASTRO BICICLETA", camposAntesAlteracao, false);
                // The bicycle is saved after logging; an exception here still leaves the log entry
                // and returns false.
                bikeDAO.salvarOuAtualizar(bicicleta);

                View.Bicicleta = null;
                RetornarListaBicicleta();

                return true;
            }
            catch(Exception ex)
            {
                Debug.Print(ex.Message);
            }

            return false;
        }

        public bool ExcluirBicicleta()
        {
            try
            {
                // Verificando se a bicicleta possui imagem. 
                if (View.Bicicleta.CodigoImagem > 0)
                {
                    // Excluir imagem.
                    if (!ExcluirImagemPorCodigo(View.Bicicleta.CodigoImagem))
                        return false;
                }

                string camposAntesAlteracao = "";
                // Verificando se os campos foram alterados para a gravacao do log.
                if (View.Bicicleta != null && View.Bicicleta.CodigoBicicleta > 0)
                {
                    APL_BicicletaDTO dadosModificarLog = bikeDAO.retornaPorCodigo(View.Bicicleta.CodigoBicicleta);
                    if (dadosModificarLog != null && dadosModificarLog.CodigoBicicleta > 0)
                    {
                        camposAntesAlteracao = RetornaLogObjeto(dadosModificarLog);
                    }
                }

                GravarLog(View.Bicicleta, UsuarioLogado.NomeUsuario, "CADASTRO BICICLETA", camposAntesAlteracao, true);

                // As with pets, no situation record, sync or webhook follows the bicycle delete.
                bikeDAO.excluir(View.Bicicleta);

                View.Bicicleta = null;
                RetornarListaBicicleta();

                return true;

            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Metodo que retorna os dados da imagem pelo codigo.
        /// </summary>
        /// <param name="pCodigo"> Parametro recebido respectivo a imagem.</param>
        /// <returns> Retorna os dados da imagem.</returns>
        public APL_ImagemDTO RetornarImagemPorCodigo(int pCodigo)
        {
            // The address is built from ParametroDTO.UsuarioAPI and ParametroDTO.SenhaAPI joined
            // by a colon, followed by the image path and the code; for example, code 15 ends the
            // URL with "/api/v2/imagem/object/15".
            RestClient client = new RestClient("http://" + ParametroDTO.UsuarioAPI + ":" + ParametroDTO.SenhaAPI.ToString() + "/api/v2/imagem/object/" + pCodigo.ToString());
            RestRequest request = new RestRequest();
            request.AddHeader("pTokenAPI", "YOUR_API_TOKEN");

            IRestResponse response = client.Execute(request);
            // Only HTTP 200 counts; any other status, including other 2xx codes, gives null, and a
            // 200 response body is deserialized as one image DTO.
            if (response.StatusCode == HttpStatusCode.OK)
            {
                //retorna os dados da imagem.
                return JsonConvert.DeserializeObject<APL_ImagemDTO>(response.Content);
            }

            return null;
        }

        /// <summary>
        /// Metodo que exclui uma imagem pelo id.
        /// </summary>
        /// <param name="pCodigo"> Parametro recebido contendo o codigo da imagem.</param>
        /// <returns> Retona se a imagem foi excluida ou nao.</returns>
        public bool ExcluirImagemPorCodigo(int pCodigo)
        {
            // The same base address as the image lookup is used, but the image code travels in the
            // "pCodigoImagem" header instead of the URL, and no method is set on the request.
            RestClient client = new RestClient("http://" + ParametroDTO.UsuarioAPI + ":" + ParametroDTO.SenhaAPI.ToString() + "/api/v2/imagem/excluir/");
            RestRequest request = new RestRequest();
            request.AddHeader("pTokenAPI", "YOUR_API_TOKEN");
            request.AddHeader("pCodigoImagem", pCodigo.ToString());

            IRestResponse response = client.Execute(request);
            // Only 200 counts as success; the Excluir methods treat false as a reason to abort the
            // whole record deletion.
            if (response.StatusCode == HttpStatusCode.OK)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Metodo que chama a camada DAO para salvar ou atualizar a imagem.
        /// </summary>
        /// <param name="pImagem"> Parametro recebido que é o objeto contendo os dados da imagem.</param>
        /// <returns> Retorna o codigo da imagem.</returns>
        public int SalvarOuAtualizarImagem(APL_ImagemDTO pImagem)
        {
            // The code is taken from the object the DAO returns; a null return maps to 0, which
            // callers store on their record as "no image".
            pImagem = imagemDAO.salvarOuAtualizar(pImagem);

            return pImagem != null ? pImagem.CodigoImagem : 0;
        }

        /// <summary>
        /// Metodo que retorna a lista de rotas(retirada de controle de acesso).
        /// </summary>
        public void RetornaListaRotas()
        {
            // Materialises the full route set into a list on View.Rotas.
            View.Rotas = rotaDAO.retornaTodos().ToList();
        }

        /// <summary>
        /// Metodo que retorna a lista de pessoas.
        /// </summary>
        public List<APL_PessoaDTO> RetornarListaPessoas()
        {
            // Unlike the typed person lists, no type string is passed, so the DAO decides which
            // persons of View.Unidade are returned.
            return pessoaDAO.retornaListaPorUnidadeEBloco(View.Unidade).ToList();
        }
        /// <summary>
        /// Metodo que chama a requisicao da cortex.
        /// </summary>
        public RestResponse reportarCortexJustica(APL_PessoaDTO pFuncionario)
        {
            // The current local time is formatted as year-month-day, a literal T, then 24-hour
            // hour:minute:second, with no time-zone offset.
            DateTime dataAtual = DateTime.Now;
            string dataAtualFormatada = dataAtual.ToString("yyyy-MM-ddTHH:mm:ss");

            APL_ImagemDTO imagem = new APL_ImagemDTO();
            DadosPessoa dadosPessoa = new DadosPessoa();

            dadosPessoa.CPF = pFuncionario.CPF;
            dadosPessoa.Nome = pFuncionario.Nome;
            // Missing parameters become empty strings, so these JSON fields are sent as "" rather
            // than null.
            dadosPessoa.SisCod = !string.IsNullOrEmpty(ParametroDTO.SisCodCortex) ? ParametroDTO.SisCodCortex : "";
            dadosPessoa.LocCamCod = !string.IsNullOrEmpty(ParametroDTO.NomeCliente) ? ParametroDTO.NomeCliente : "";
            dadosPessoa.DataHora = dataAtualFormatada;

            // The image is looked up only when the person references one (code above 0); otherwise
            // Base64 is sent empty.
            if (pFuncionario.CodigoImagem > 0)
            {
                imagem = imagemDAO.retornaPorCodigo(pFuncionario.CodigoImagem);
                dadosPessoa.Base64 = !string.IsNullOrEmpty(imagem.Img) ? imagem.Img : "";
            }
            else
            {
                dadosPessoa.Base64 = "";
            }

            // The object is serialized to a JSON string here, and that string is what AddJsonBody
            // receives.
            var jsonSerializado = JsonConvert.SerializeObject(dadosPessoa);

            // The request is posted to ParametroDTO.HostCortex, with ParametroDTO.TokenCortex used
            // unchanged as the Authorization header value.
            var client = new RestClient(ParametroDTO.HostCortex);
            var request = new RestRequest(Method.POST);

            request.AddJsonBody(jsonSerializado);
            request.AddHeader("Content-Type", "application/json");
            request.AddHeader("Authorization", ParametroDTO.TokenCortex);

            // The response is returned without checking its status, so the caller must inspect it;
            // this method has no try block, so exceptions reach the caller.
            RestResponse response = (RestResponse)client.Execute(request);

            return response;
        }

        /// <summary>
        /// Metodo que salva a situacao cadastral.
        /// </summary>
        public bool SalvarSituacaoCadastral(APL_PessoaDTO pPessoa)
        {
            try
            {
                // A blank route object is the fallback when the person has no route (code 0 or
                // less), and its Descricao is passed as it stands.
                APL_RotaDTO rotaPessoa = new APL_RotaDTO();

                if (pPessoa.CodigoRota > 0)
                    rotaPessoa = rotaDAO.retornaPorCodigo(pPessoa.CodigoRota);

                // If retornaPorCodigo returns null, reading Descricao throws, and the catch below
                // makes the method return false.
                APL_SituacaoCadastralDTO situacaoCadastral = new APL_SituacaoCadastralDTO(pPessoa, rotaPessoa.Descricao);
                // The situation DTO is built from the person and the route description and then
                // handed to the DAO's save-or-update.
                situacaoCadastralDAO.salvarOuAtualizar(situacaoCadastral);

                return true;
            }
            catch(Exception ex)
            {
                Debug.Print(ex.Message);
            }

            return false;

        }
    }
}

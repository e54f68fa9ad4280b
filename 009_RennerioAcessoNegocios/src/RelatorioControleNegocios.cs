/*
 * Serves a report view with read-only lookups over people, biometric records, devices and
 * templates, each through a data-access object created in the constructor. The two methods that
 * return person records print a failure to debug output and rethrow it. The four list methods keep
 * only one key column per row and return null on failure, so callers must check for null before
 * using the result.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;


namespace Rennerio.Acesso.Negocios
{
    public class RelatorioControleNegocios : Base<IRelatorioControleView>
    {
        #region Atributos
        private ADM_LOGDAO logDAO;
        private APL_DispositivoDAO dispDAO;
        private APL_BiometriaDAO bioDAO;
        private APL_TemplateDAO templateDAO;
        private APL_PessoaDAO pesDAO;

        #endregion Atributos

        #region Construtor
        /// <summary>
        /// The data-access objects are created once per business object and reused by every call,
        /// while the view goes to the base class.
        /// </summary>
        public RelatorioControleNegocios(IRelatorioControleView view)
            : base(view)
        {
            logDAO = new ADM_LOGDAO();
            dispDAO = new APL_DispositivoDAO();
            bioDAO = new APL_BiometriaDAO();
            templateDAO = new APL_TemplateDAO();
            pesDAO = new APL_PessoaDAO();
        }
        #endregion Construtor

        #region Métodos


        public APL_PessoaDTO RetornaPessoasPorCodigo(int pCodigo)
        {
            try {
                return pesDAO.retornaPorCodigo(pCodigo);
            }
            catch (Exception e) {
                Debug.Print(e.Message);
                 throw;
            }
        }

        public List<APL_PessoaDTO> RetornaListaTodasPessoas()
        {
            try {
                // ToList reads the whole result at once, so the caller gets a finished list rather
                // than a deferred query.
                return pesDAO.retornaTodos().ToList();
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
                throw;
            }
        }

        public List<int> RetornaListaTodasPessoasFacial()
        {
            try {
                // Despite the method's name, this reads the same source as
                // RetornaListaTodasPessoas and keeps only each person's code.
                return pesDAO.retornaTodos().Select(a => a.CodigoPessoa).ToList();
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
                 // Returning null instead of an empty list lets callers tell a failed read apart
                 // from a read that found no rows.
                 return null;
            }
        }
        public List<int> RetornaListaBiometrias()
        {
            try
            {
                return bioDAO.retornaTodos().Select(a => a.CodigoPessoa).ToList();
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
                return null;
            }
        }
        public List<int> RetornaListaDispositivos()
        {
            try
            {
                // There is one entry per device row, so a person linked to several devices appears
                // more than once; duplicates are not removed.
                return dispDAO.retornaTodos().Select(a => a.CodigoPessoa).ToList();
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
                return null;
            }
        }
        public List<long> RetornaListaTemplates()
        {
            try
            {
                // Template keys are long, unlike the int person codes returned by the other list
                // methods.
                return templateDAO.retornaTodos().Select(a => a.IDBiometria).ToList();
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
                return null;
            }
        }

        #endregion Métodos



    }
}

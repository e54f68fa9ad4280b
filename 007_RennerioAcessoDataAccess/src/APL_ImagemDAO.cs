/*
 * Fetches APL_ImagemDTO rows by one code or a code list, lists those whose Img holds bytes, and
 * counts table rows. Exceptions from the queries reach the caller.
 */
using System;
using System.Diagnostics;
using System.Linq;
using NHibernate.Criterion;
using NHibernate.Linq;
using System.Collections.Generic;
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.DataAccess
{
    public class APL_ImagemDAO : Base.DataObject<APL_ImagemDTO>
    {
        public List<APL_ImagemDTO> retornaListaPorListaCodigo(int[] codigos)
        {
            return Sessao.QueryOver<APL_ImagemDTO>().WhereRestrictionOn(w => w.CodigoImagem).IsIn(codigos).List().ToList();
        }

        /// <summary>
        /// Loads every row with the code and keeps the first, so duplicate codes don't throw.
        /// Returns null when nothing matches.
        /// </summary>
        public APL_ImagemDTO retornaImagemPorCodigo(int pCodigo)
        {
            APL_ImagemDTO img;

            try
            {
                img = Sessao.QueryOver<APL_ImagemDTO>().Where(w => w.CodigoImagem == pCodigo).List().FirstOrDefault<APL_ImagemDTO>();
            }
            catch (Exception)
            {
                throw;
            }

            return img;
        }

        /// <summary>
        /// Metodo que retorna uma lista com todas as imagens que não estão null nem vazias.
        /// </summary>
        public List<APL_ImagemDTO> retornaImagensNotNull()
        {
            List<APL_ImagemDTO> retorno;

            try
            {
                // The null check runs in SQL, but the zero-length check runs in memory. Every
                // non-null image's bytes are therefore loaded before the empty ones are dropped.
                retorno = Sessao.QueryOver<APL_ImagemDTO>().Where(w => w.Img != null).List().Where(w => w.Img.Length > 0).ToList();
            }
            catch (Exception)
            {
                throw;
            }

            return retorno;
        }

        /// <summary>
        /// Metodo para realizar a SQuery e pegar a quantidade total de Fotos
        /// </summary>
        public int RetornaTotalImagensNotNull()
        {
            try
            {
                // Counts every row of APL_Imagem with no condition on Img, so rows without image
                // content are included in the total.
                return Sessao.CreateSQLQuery(@"
                                     SELECT COUNT(*) 
                                     FROM APL_Imagem 
                 ").UniqueResult<int>();
            }
            catch (Exception ex)
            {
                // Debug.Print only writes in debug builds, and the bare throw keeps the original
                // stack trace.
                Debug.Print(ex.Message);
                throw;
            }
        }
    }
}

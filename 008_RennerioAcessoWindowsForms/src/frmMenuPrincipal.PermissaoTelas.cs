/*
 * Shows or hides each entry of the main menu according to the screen permissions returned by
 * _negocios, then switches the block and unit wording to match the configured layout. Each leaf
 * item asks ValidaPermiteAcessoTela about its own screen key, and each submenu parent is shown by
 * OR-ing the keys of the items it groups, so a parent appears only when at least one of those keys
 * is allowed. The layout block at the end must run last, because it overwrites the visibility
 * already set for the lot items. Every item is reassigned on each call, so the method can be run
 * again to reapply permissions.
 */
namespace Rennerio.Acesso.WindowsForms
{
    public partial class frmMenuPrincipal
    {
        #region Procedures/Methods

        public void ValidaPermissaoTelas()
        {
            // These three top-level items are made visible on every call without any permission
            // check, so the menu bar is never left empty.
            tsmAdministrativo.Visible = true;
            tsmGlobal.Visible = true;
            tsmSair.Visible = true;

            // Each leaf takes the boolean for its own key, passed exactly as written with accents
            // and punctuation. The same text must appear in any parent OR list below, or the
            // parent can stay hidden while the child's permission allows it.
            tsmBloco.Visible = this._negocios.ValidaPermiteAcessoTela("BLOCO");
            tsmUnidades.Visible = this._negocios.ValidaPermiteAcessoTela("UNIDADE");
            tsmAnydesk.Visible = this._negocios.ValidaPermiteAcessoTela("ANYDESK");
            tsmVaga.Visible = this._negocios.ValidaPermiteAcessoTela("VAGA");
            tsmEncomenda.Visible = this._negocios.ValidaPermiteAcessoTela("ENCOMENDA");
            tsmVisitante.Visible = this._negocios.ValidaPermiteAcessoTela("VISITANTES");

            // DISPOSITIVOS
            tsmCartaoTAG.Visible = this._negocios.ValidaPermiteAcessoTela("DISPOSITIVOS - CARTÃO (TAG)");
            tsmCartaoPassivo.Visible = this._negocios.ValidaPermiteAcessoTela("DISPOSITIVOS - CARTÃO (TAG PASSIVO)");
            // The separator follows the two card items: for example, tag false and passive true
            // gives true, so it is shown only when at least one card entry beside it is shown.
            tssSeparadorCartaoControle.Visible = this._negocios.ValidaPermiteAcessoTela("DISPOSITIVOS - CARTÃO (TAG)") || this._negocios.ValidaPermiteAcessoTela("DISPOSITIVOS - CARTÃO (TAG PASSIVO)");

            tsmControleRemoto.Visible = this._negocios.ValidaPermiteAcessoTela("DISPOSITIVOS - CONTROLE REMOTO");
            // This separator uses the same single key as the remote control item, so the two
            // always appear or vanish together.
            tssSeparadorControleTemplate.Visible = this._negocios.ValidaPermiteAcessoTela("DISPOSITIVOS - CONTROLE REMOTO");

            // TEMPLATE BIOMETRICO
            tsmTemplateAnviz.Visible = this._negocios.ValidaPermiteAcessoTela("DISPOSITIVOS - TEMPLATE - ANVIZ");
            tsmTemplateVirdi.Visible = this._negocios.ValidaPermiteAcessoTela("DISPOSITIVOS - TEMPLATE - VIRDI");
            tsmTemplateControlID.Visible = this._negocios.ValidaPermiteAcessoTela("DISPOSITIVOS - TEMPLATE - CONTROL ID");
            tsmTemplateZK.Visible = this._negocios.ValidaPermiteAcessoTela("DISPOSITIVOS - TEMPLATE - ZK (INTELBRAS)");
            tsmTemplateHikvision.Visible = this._negocios.ValidaPermiteAcessoTela("DISPOSITIVOS - TEMPLATE - HIKVISION");
            // CATRACA
            tsmTemplateControlIDCatraca.Visible = this._negocios.ValidaPermiteAcessoTela("DISPOSITIVOS - TEMPLATE - CONTROL ID(CATRACA)");

            // The template parent is the OR of the six template keys above, including the CATRACA
            // template. Because || short-circuits, if the first key is allowed the other five are
            // not queried.
            tsmTemplateBiometrico.Visible = this._negocios.ValidaPermiteAcessoTela("DISPOSITIVOS - TEMPLATE - ANVIZ") ||
                this._negocios.ValidaPermiteAcessoTela("DISPOSITIVOS - TEMPLATE - VIRDI") ||
                this._negocios.ValidaPermiteAcessoTela("DISPOSITIVOS - TEMPLATE - CONTROL ID") ||
                this._negocios.ValidaPermiteAcessoTela("DISPOSITIVOS - TEMPLATE - ZK (INTELBRAS)") ||
                this._negocios.ValidaPermiteAcessoTela("DISPOSITIVOS - TEMPLATE - HIKVISION") ||
                this._negocios.ValidaPermiteAcessoTela("DISPOSITIVOS - TEMPLATE - CONTROL ID(CATRACA)");

            // TEMPLATE MÃO
            tsmTemplateMao.Visible = this._negocios.ValidaPermiteAcessoTela("DISPOSITIVOS - TEMPLATE MÃO");

            // IMPORTAR TEMPLATE BIOMÉTRICO - CONTROL ID
            tsmImportarTemplateBiometricoControlID.Visible = this._negocios.ValidaPermiteAcessoTela("IMPORTAR TEMPLATE BIOMETRICO - CONTROL ID");
            // The import parent mirrors its only child's key, so it never opens onto an empty
            // submenu.
            tsmImportarTemplateBiometrico.Visible = this._negocios.ValidaPermiteAcessoTela("IMPORTAR TEMPLATE BIOMETRICO - CONTROL ID");
            // The devices menu ORs every device key above and also the CÓDIGO QR and IMPORTAR
            // ANTENA UHF keys, which no item in this method reads on its own. A user allowed only
            // one of those two still sees this menu.
            tsmDispositivos.Visible = this._negocios.ValidaPermiteAcessoTela("DISPOSITIVOS - CARTÃO (TAG)") ||
                this._negocios.ValidaPermiteAcessoTela("DISPOSITIVOS - CARTÃO (TAG PASSIVO)") ||
                this._negocios.ValidaPermiteAcessoTela("DISPOSITIVOS - CONTROLE REMOTO") ||
                this._negocios.ValidaPermiteAcessoTela("DISPOSITIVOS - TEMPLATE - ANVIZ") ||
                this._negocios.ValidaPermiteAcessoTela("DISPOSITIVOS - TEMPLATE - VIRDI") ||
                this._negocios.ValidaPermiteAcessoTela("DISPOSITIVOS - TEMPLATE - CONTROL ID") ||
                this._negocios.ValidaPermiteAcessoTela("DISPOSITIVOS - TEMPLATE - ZK (INTELBRAS)") ||
                this._negocios.ValidaPermiteAcessoTela("DISPOSITIVOS - TEMPLATE - HIKVISION") ||
                this._negocios.ValidaPermiteAcessoTela("DISPOSITIVOS - TEMPLATE - CONTROL ID(CATRACA)") ||
                this._negocios.ValidaPermiteAcessoTela("DISPOSITIVOS - TEMPLATE MÃO") ||
                this._negocios.ValidaPermiteAcessoTela("CÓDIGO QR") ||
                this._negocios.ValidaPermiteAcessoTela("IMPORTAR TEMPLATE BIOMETRICO - CONTROL ID") ||
                this._negocios.ValidaPermiteAcessoTela("IMPORTAR ANTENA UHF - CONTROL ID");

            // PLACAS
            tsmPlacaLinearCtrlEthernet.Visible = this._negocios.ValidaPermiteAcessoTela("EQUIP. - PLACAS - LINEAR - ETHERNET 1 e 2");
            // Each of the two linear board items depends only on its own key.
            tsmPlacaLinearModuloGuarita.Visible = this._negocios.ValidaPermiteAcessoTela("EQUIP. - PLACAS - LINEAR - MODULO GUARITA");

            // Both board parents test the same two keys, so this level and the one above it are
            // always shown or hidden together.
            tsmPlacaLinear.Visible = this._negocios.ValidaPermiteAcessoTela("EQUIP. - PLACAS - LINEAR - ETHERNET 1 e 2") || this._negocios.ValidaPermiteAcessoTela("EQUIP. - PLACAS - LINEAR - MODULO GUARITA");
            tsmPlacas.Visible = this._negocios.ValidaPermiteAcessoTela("EQUIP. - PLACAS - LINEAR - ETHERNET 1 e 2") ||
                this._negocios.ValidaPermiteAcessoTela("EQUIP. - PLACAS - LINEAR - MODULO GUARITA");

            // TERMINAL BIOMÉTRICO
            tsmTermBiometricoAnviz.Visible = this._negocios.ValidaPermiteAcessoTela("EQUIP. - TERM BIO - ANVIZ");
            // Each terminal item is checked against its own key.
            tsmTermBiometricoVirdi.Visible = this._negocios.ValidaPermiteAcessoTela("EQUIP. - TERM BIO - VIRDI");
            tsmTermBiometricoControlID.Visible = this._negocios.ValidaPermiteAcessoTela("EQUIP. - TERM BIO - CONTROL ID");
            tsmTermBiometricoZK.Visible = this._negocios.ValidaPermiteAcessoTela("EQUIP. - TERM BIO - ZK (INTELBRAS)");

            // This item is assigned apart from the other terminals, but its key is still part of
            // the terminal parent's OR below.
            tsmMorpho.Visible = this._negocios.ValidaPermiteAcessoTela("EQUIP. - TERM BIO - MORPHO");

            // The terminal parent is shown when any of the five terminal keys is allowed,
            // including the one used by tsmMorpho.
            tsmTermBiometrico.Visible = this._negocios.ValidaPermiteAcessoTela("EQUIP. - TERM BIO - ANVIZ") ||
                this._negocios.ValidaPermiteAcessoTela("EQUIP. - TERM BIO - VIRDI") ||
                this._negocios.ValidaPermiteAcessoTela("EQUIP. - TERM BIO - CONTROL ID") ||
                this._negocios.ValidaPermiteAcessoTela("EQUIP. - TERM BIO - ZK (INTELBRAS)") ||
                this._negocios.ValidaPermiteAcessoTela("EQUIP. - TERM BIO - MORPHO");

            // DVR
            tsmDVRIntelbras.Visible = this._negocios.ValidaPermiteAcessoTela("EQUIP. - DVR - INTELBRAS");

            // The DVR parent mirrors its single child key.
            tsmDVR.Visible = this._negocios.ValidaPermiteAcessoTela("EQUIP. - DVR - INTELBRAS");

            // The two facial reader items and the plate reader item each read one key, and all
            // three keys reappear in the equipment OR below.
            tsmEquipLeitorFacialIntelbras.Visible = this._negocios.ValidaPermiteAcessoTela("EQUIP. - LEITOR FACIAL - INTELBRAS");
            tsmLeitorFacialHikivision.Visible = this._negocios.ValidaPermiteAcessoTela("EQUIP. - LEITOR FACIAL - HIKVISION");

            tsmLeitorAlpha.Visible = this._negocios.ValidaPermiteAcessoTela("EQUIP. - LEITOR PLACA - ALPHA DIGI");

            // The equipment menu ORs the board, terminal, DVR and reader keys. It also includes
            // CAMERA IP, CATRACA and two antenna keys that no item in this method reads
            // individually. A new equipment item needs its key added here too, or the menu can
            // stay hidden when that key is the only one allowed.
            tsmEquipamentos.Visible = this._negocios.ValidaPermiteAcessoTela("EQUIP. - PLACAS - LINEAR - ETHERNET 1 e 2") ||
                this._negocios.ValidaPermiteAcessoTela("EQUIP. - PLACAS - LINEAR - MODULO GUARITA") ||
                this._negocios.ValidaPermiteAcessoTela("EQUIP. - TERM BIO - ANVIZ") ||
                this._negocios.ValidaPermiteAcessoTela("EQUIP. - TERM BIO - VIRDI") ||
                this._negocios.ValidaPermiteAcessoTela("EQUIP. - TERM BIO - CONTROL ID") ||
                this._negocios.ValidaPermiteAcessoTela("EQUIP. - ANTENA UHF - CONTROL ID") ||
                this._negocios.ValidaPermiteAcessoTela("EQUIP. - TERM BIO - ZK (INTELBRAS)") ||
                this._negocios.ValidaPermiteAcessoTela("EQUIP. - TERM BIO - MORPHO") ||
                this._negocios.ValidaPermiteAcessoTela("EQUIP. - DVR - INTELBRAS") ||
                this._negocios.ValidaPermiteAcessoTela("CAMERA IP") ||
                this._negocios.ValidaPermiteAcessoTela("CATRACA") ||
                this._negocios.ValidaPermiteAcessoTela("ANTENA UHF - CONTROL ID") ||
                this._negocios.ValidaPermiteAcessoTela("EQUIP. - LEITOR FACIAL - INTELBRAS") ||
                this._negocios.ValidaPermiteAcessoTela("EQUIP. - LEITOR FACIAL - HIKVISION") ||
                this._negocios.ValidaPermiteAcessoTela("EQUIP. - LEITOR PLACA - ALPHA DIGI");

            // These items, down to the report section, each read only their own key, and no parent
            // is computed for them in this method.
            tsmAcionadores.Visible = this._negocios.ValidaPermiteAcessoTela("ACIONADORES");
            tsmRotas.Visible = this._negocios.ValidaPermiteAcessoTela("ROTAS");
            tsmSetores.Visible = this._negocios.ValidaPermiteAcessoTela("SETORES");

            tsmValidaFacial.Visible = this._negocios.ValidaPermiteAcessoTela("VALIDA FACIAL");

            tsmReferenciaPanico.Visible = this._negocios.ValidaPermiteAcessoTela("REFERENCIA PANICO");

            tsmImportarXlsx.Visible = this._negocios.ValidaPermiteAcessoTela("IMPORTAR XLSX");
            tsmSincronizar.Visible = this._negocios.ValidaPermiteAcessoTela("SINCRONIZAR");
            tsmRecados.Visible = this._negocios.ValidaPermiteAcessoTela("RECADOS");
            tsmOcorrencias.Visible = this._negocios.ValidaPermiteAcessoTela("OCORRÊNCIAS");
            tsmRamais.Visible = this._negocios.ValidaPermiteAcessoTela("RAMAIS");

            // The user and profile items are controlled like any other screen, through their own
            // keys.
            tsmUsuario.Visible = this._negocios.ValidaPermiteAcessoTela("USUARIOS");
            tsmPerfil.Visible = this._negocios.ValidaPermiteAcessoTela("PERFIS");

            // This value is provisional, because the layout block at the end of the method
            // overwrites it for every layout.
            tsmQuadrasLotes.Visible = this._negocios.ValidaPermiteAcessoTela("QUADRAS - LOTES");
            tsmPortaria.Visible = this._negocios.ValidaPermiteAcessoTela("PORTARIA");
            tsmZeraVagas.Visible = this._negocios.ValidaPermiteAcessoTela("ZERAR VAGAS");
            tsmAPP.Visible = this._negocios.ValidaPermiteAcessoTela("APP");
            tsmMensagens.Visible = this._negocios.ValidaPermiteAcessoTela("MENSAGEM");

            #region Relatórios

            // The reports parent lists every key that the 21 report items below read, so it is
            // visible whenever at least one report is allowed. When a report item is added, its
            // key belongs here as well as on the item itself.
            tsmRelatorios.Visible = this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - ACESSOS") ||
                this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - ACESSOS COM FILTRO") ||
                this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - VISITAS") ||
                this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - LOGS") ||
                this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - NOTIFICAÇÕES") ||
                this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - UNIDADE") ||
                this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - UNIDADE") ||
                this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - MORADORES") ||
                this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - AUTORIZADOS") ||
                this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - FUNCIONÁRIOS") ||
                this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - VEICULOS") ||
                this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - PET'S") ||
                this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - BICICLETAS") ||
                this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - VISITANTES") ||
                this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - RAMAIS") ||
                this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - QUADRA E LOTE") ||
                this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - ENCOMEND4S") ||
                this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - VAGAS") ||
                this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - RECADOS") ||
                this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - CONTROLE DE CADASTROS") ||
                this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - ATIVO") ||
                this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - DISPOSITIVOS");

            // Each report item reads the same key text that appears in the parent list above, so
            // the two must be changed together.
            this.tsmRelAcessos.Visible = this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - ACESSOS");
            this.aCESSOSCOMFILTROToolStripMenuItem.Visible = this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - ACESSOS COM FILTRO");
            this.tsmRelVisitas.Visible = this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - VISITAS");
            this.tsmRelLogs.Visible = this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - LOGS");
            this.tsmRelNotificacoes.Visible = this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - NOTIFICAÇÕES");
            this.tsmRelUnidades.Visible = this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - UNIDADE");
            this.tsmRelMoradores.Visible = this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - MORADORES");
            this.tsmRelAutorizados.Visible = this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - AUTORIZADOS");
            this.tsmRelFuncionarios.Visible = this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - FUNCIONÁRIOS");
            this.tsmRelVeiculos.Visible = this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - VEICULOS");
            this.tsmRelPets.Visible = this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - PET'S");
            this.tsmRelBicicletas.Visible = this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - BICICLETAS");
            this.tsmRelVisitantes.Visible = this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - VISITANTES");
            this.tsmRelRamais.Visible = this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - RAMAIS");
            // Like tsmQuadrasLotes, this value is replaced by the layout block below, whichever
            // branch runs.
            this.tsmRelQuadraLote.Visible = this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - QUADRA E LOTE");
            this.tsmRelEncomendas.Visible = this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - ENCOMEND4S");
            this.tsmRelVagas.Visible = this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - VAGAS");
            this.tsmRelRecados.Visible = this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - RECADOS");
            this.tsmRelDispositivos.Visible = this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - DISPOSITIVOS");
            this.tsmControleCadastros.Visible = this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - CONTROLE DE CADASTROS");
            this.tsmRelAtivos.Visible = this._negocios.ValidaPermiteAcessoTela("RELATÓRIOS - ATIVO");

            #endregion

            // INFORMAÇÕES
            if (this._negocios.ParametroDTO.ModeloHorizontalRua)
            {
                // In the street layout, the block menu item, its label and the visited-block grid
                // column are renamed to street wording, and the visited-unit column becomes lot.
                this.tsmBloco.Text = "RUA";
                this.lblBloco.Text = "Rua";
                this.colBlocoVisitado.Caption = "Rua";
                this.colUnidadeVisitada.Caption = "Lote";

                // Inside this branch the flag is already true, so the first line comes down to the
                // permission check alone. The second line forces the lot report item visible,
                // replacing the permission result it was given above.
                this.tsmQuadrasLotes.Visible = this._negocios.ParametroDTO.ModeloHorizontalRua && this._negocios.ValidaPermiteAcessoTela("QUADRAS - LOTES");
                this.tsmRelQuadraLote.Visible = this._negocios.ParametroDTO.ModeloHorizontalRua;
            }
            else if (this._negocios.ParametroDTO.ModeloHorizontalQuadra)
            {
                // This branch is reached only when the street flag is false, so if both flags are
                // set the street wording wins.
                this.tsmBloco.Text = "QUADRA";
                this.lblBloco.Text = "Quadra";
                this.colBlocoVisitado.Caption = "Quadra";
                this.colUnidadeVisitada.Caption = "Lote";

                // As in the street branch, the flag is true here, so the lot menu follows its
                // permission and the lot report is shown.
                this.tsmQuadrasLotes.Visible = this._negocios.ParametroDTO.ModeloHorizontalQuadra && this._negocios.ValidaPermiteAcessoTela("QUADRAS - LOTES");
                this.tsmRelQuadraLote.Visible = this._negocios.ParametroDTO.ModeloHorizontalQuadra;
            }
            else if (!this._negocios.ParametroDTO.ModeloHorizontalQuadra &&
                !this._negocios.ParametroDTO.ModeloHorizontalRua)
            {
                // This branch is reached when neither flag is set, because its condition always
                // holds once the two branches above fail. Both lot items are hidden whatever their
                // permissions, and the captions keep their existing text.
                this.tsmQuadrasLotes.Visible = false;
                this.tsmRelQuadraLote.Visible = false;
            }

            // The menu strip is redrawn once, after all visibility and caption changes have been
            // applied.
            this.mnPrincipal.Refresh();
        }

        #endregion

    }
}

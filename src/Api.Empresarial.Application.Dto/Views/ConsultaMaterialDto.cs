namespace Api.Empresarial.Application.Dto.Views
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Api.Empresarial.Application.Dto.Interfaces;

    /// <summary>
    /// Crio uma classe para representar um objeto de trasferência, com validações, de um VIEW no banco de dados.
    /// Dto possui suas propriedades refletindo os campos da VIEW de origem.
    /// </summary>
    /// <see cref="IDto" />
    public class ConsultaMaterialDto : IDto
    {
        /// <summary>
        /// Gets or sets a value indicating the Codigo.
        /// </summary>
        [Required]
        public int Codigo { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoTipoItem.
        /// </summary>
        [Required]
        [MaxLength(5)]
        public string CodigoTipoItem { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets a value indicating the DescricaoMaterial.
        /// </summary>
        [Required]
        [MaxLength(200)]
        public string DescricaoMaterial { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets a value indicating the DescricaoMaterialNf.
        /// </summary>
        [Required]
        [MaxLength(200)]
        public string DescricaoMaterialNf { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets a value indicating the DescricaoMaterialPdv.
        /// </summary>
        [Required]
        [MaxLength(200)]
        public string DescricaoMaterialPdv { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets a value indicating the CodigoUnidade.
        /// </summary>
        [Required]
        public int CodigoUnidade { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoUnidade.
        /// </summary>
        [MaxLength(30)]
        public string? DescricaoUnidade { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoAbreviatura.
        /// </summary>
        [MaxLength(3)]
        public string? DescricaoAbreviatura { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoFilialMaterial.
        /// </summary>
        [MaxLength(8000)]
        public string? CodigoFilialMaterial { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoCmeDuf.
        /// </summary>
        public int? CodigoCmeDuf { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoCmeFuf.
        /// </summary>
        public int? CodigoCmeFuf { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoCmeDuf.
        /// </summary>
        [MaxLength(100)]
        public string? DescricaoCmeDuf { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoCmeFuf.
        /// </summary>
        [MaxLength(100)]
        public string? DescricaoCmeFuf { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoCodbarra.
        /// </summary>
        [MaxLength(20)]
        public string? CodigoCodbarra { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoSubgrupo.
        /// </summary>
        [Required]
        public int CodigoSubgrupo { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoUsuario.
        /// </summary>
        [Required]
        public int CodigoUsuario { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoUsuarioAt.
        /// </summary>
        [Required]
        public int CodigoUsuarioAt { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoLogin.
        /// </summary>
        [Required]
        [MaxLength(100)]
        public string DescricaoLogin { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets a value indicating the DescricaoLoginat.
        /// </summary>
        [Required]
        [MaxLength(100)]
        public string DescricaoLoginat { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets a value indicating the DescricaoSubgrupo.
        /// </summary>
        [Required]
        [MaxLength(100)]
        public string DescricaoSubgrupo { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets a value indicating the DescricaoGrupo.
        /// </summary>
        [Required]
        [MaxLength(50)]
        public string DescricaoGrupo { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets a value indicating the DescricaoTipoitem.
        /// </summary>
        [Required]
        [MaxLength(50)]
        public string DescricaoTipoitem { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets a value indicating the NumeroEstoqueDisponivel.
        /// </summary>
        [Required]
        public decimal NumeroEstoqueDisponivel { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the NumeroEstoqueReservado.
        /// </summary>
        [Required]
        public decimal NumeroEstoqueReservado { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the NumeroEstoqueMinimo.
        /// </summary>
        [Required]
        public decimal NumeroEstoqueMinimo { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the NumeroEstoqueMaximo.
        /// </summary>
        [Required]
        public decimal NumeroEstoqueMaximo { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the NumeroDiasReposicao.
        /// </summary>
        [Required]
        public int NumeroDiasReposicao { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the NumeroPesoBruto.
        /// </summary>
        [Required]
        public decimal NumeroPesoBruto { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the NumeroPesoLiquido.
        /// </summary>
        [Required]
        public decimal NumeroPesoLiquido { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the NumeroMargemSituacaoTributaria.
        /// </summary>
        [Required]
        public decimal NumeroMargemSituacaoTributaria { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the NumeroPercentualRedIcms.
        /// </summary>
        [Required]
        public decimal NumeroPercentualRedIcms { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the AliquotaIpi.
        /// </summary>
        [Required]
        public decimal AliquotaIpi { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the AliquotaIcmsDentroUf.
        /// </summary>
        [Required]
        public decimal AliquotaIcmsDentroUf { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the AliquotaFunrural.
        /// </summary>
        [Required]
        public decimal AliquotaFunrural { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the ValorCustoReposicao.
        /// </summary>
        [Required]
        public decimal ValorCustoReposicao { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the ValorVenda.
        /// </summary>
        [Required]
        public decimal ValorVenda { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the ValorMinimoVenda.
        /// </summary>
        [Required]
        public decimal ValorMinimoVenda { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the NumeroPercentualComissao.
        /// </summary>
        [Required]
        public decimal NumeroPercentualComissao { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the ExibirObservacaoRenasem.
        /// </summary>
        public bool? BoolExibirObservacaoRenasem { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the NumeroIndice.
        /// </summary>
        [Required]
        public decimal NumeroIndice { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the ExibirObservacaoRenasemExtenso.
        /// </summary>
        [Required]
        [MaxLength(3)]
        public string BoolExibirObservacaoRenasemExtenso { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets a value indicating the Ativo.
        /// </summary>
        [Required]
        public bool BoolAtivo { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the AtivoExtenso.
        /// </summary>
        [Required]
        [MaxLength(3)]
        public string BoolAtivoExtenso { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets a value indicating the IsentoCofins.
        /// </summary>
        [Required]
        public bool BoolIsentoCofins { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the IsentoPis.
        /// </summary>
        [Required]
        public bool BoolIsentoPis { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DataCadastro.
        /// </summary>
        [Required]
        public DateTime DataCadastro { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DataAtualizacao.
        /// </summary>
        [Required]
        public DateTime DataAtualizacao { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoOrigem.
        /// </summary>
        [Required]
        public int CodigoOrigem { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the GeraDacon.
        /// </summary>
        [Required]
        public bool BoolGeraDacon { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the IncentivoFiscal.
        /// </summary>
        [Required]
        public bool BoolIncentivoFiscal { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the Agrotoxico.
        /// </summary>
        [Required]
        public bool BoolAgrotoxico { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the PorcentagemIi.
        /// </summary>
        [Required]
        public decimal PorcentagemIi { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the ValorValorPauta.
        /// </summary>
        [Required]
        public decimal ValorValorPauta { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the ControlarPautaForaUf.
        /// </summary>
        [Required]
        public bool BoolControlarPautaForaUf { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the IndicadorArredondamento.
        /// </summary>
        [Required]
        public bool NumeroIndicadorArredondamento { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the IndicadorProducao.
        /// </summary>
        [Required]
        public bool NumeroIndicadorProducao { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the Servico.
        /// </summary>
        [Required]
        public bool BoolServico { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the AliquotaIss.
        /// </summary>
        [Required]
        public decimal AliquotaIss { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoListaServico.
        /// </summary>
        public int? CodigoListaServico { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the RetemIrrf.
        /// </summary>
        [Required]
        public bool BoolRetemIrrf { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the RetemInss.
        /// </summary>
        [Required]
        public bool BoolRetemInss { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the RetemCofins.
        /// </summary>
        [Required]
        public bool BoolRetemCofins { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the RetemPis.
        /// </summary>
        [Required]
        public bool BoolRetemPis { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the RetemCssl.
        /// </summary>
        [Required]
        public bool BoolRetemCssl { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoListaServico.
        /// </summary>
        [MaxLength(500)]
        public string? DescricaoListaServico { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoCodigoLista.
        /// </summary>
        [MaxLength(50)]
        public string? DescricaoCodigoLista { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the Controlado.
        /// </summary>
        [Required]
        public bool BoolControlado { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoGrupo.
        /// </summary>
        [Required]
        public int CodigoGrupo { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the RetemIss.
        /// </summary>
        [Required]
        public bool BoolRetemIss { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the Densidade.
        /// </summary>
        [Required]
        public decimal NumeroDensidade { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the Altura.
        /// </summary>
        [Required]
        public decimal NumeroAltura { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the Largura.
        /// </summary>
        [Required]
        public decimal NumeroLargura { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the Espessura.
        /// </summary>
        [Required]
        public decimal NumeroEspessura { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the ValorVendaDois.
        /// </summary>
        [Required]
        public decimal ValorVendaDois { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the ValorCustoGerencial.
        /// </summary>
        [Required]
        public decimal ValorCustoGerencial { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the Concentracao.
        /// </summary>
        [Required]
        public decimal NumeroConcentracao { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the MinimoRetencaoInss.
        /// </summary>
        [Required]
        public decimal ValorMinimoRetencaoInss { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the NcmCodigo.
        /// </summary>
        [MaxLength(8)]
        public string? CodigoNcm { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the EXCODIGO.
        /// </summary>
        [MaxLength(3)]
        public string? CodigoEx { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the GeneroCodigo.
        /// </summary>
        [MaxLength(3)]
        public string? CodigoGenero { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the GeneroDescricao.
        /// </summary>
        [MaxLength(250)]
        public string? DescricaoGenero { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoObs.
        /// </summary>
        [MaxLength(500)]
        public string? DescricaoObs { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoObsnf.
        /// </summary>
        [MaxLength(500)]
        public string? DescricaoObsnf { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoIdentificacao.
        /// </summary>
        [MaxLength(60)]
        public string? CodigoIdentificacao { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the ImagemFoto.
        /// </summary>
        public byte[]? ImagemFoto { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoClassificacao.
        /// </summary>
        public int? CodigoClassificacao { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoClassificacaoMaterial.
        /// </summary>
        [MaxLength(50)]
        public string? DescricaoClassificacaoMaterial { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the AlterouDadoBanco.
        /// </summary>
        [Required]
        public bool BoolAlterouDadoBanco { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the MargemSituacaoTributariaSimples.
        /// </summary>
        [Required]
        public decimal NumeroMargemSituacaoTributariaSimples { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the LucroEstimado.
        /// </summary>
        [Required]
        public decimal NumeroLucroEstimado { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the LucroEstimadoSubgrupo.
        /// </summary>
        [Required]
        public decimal NumeroLucroEstimadoSubgrupo { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the LucroMinimoEstimado.
        /// </summary>
        [Required]
        public decimal NumeroLucroMinimoEstimado { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the LucroMinimoEstimadoSubgrupo.
        /// </summary>
        [Required]
        public decimal NumeroLucroMinimoEstimadoSubgrupo { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the ExibirPdv.
        /// </summary>
        [Required]
        public bool BoolExibirPdv { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the NumeroCertificado.
        /// </summary>
        [MaxLength(50)]
        public string? NumeroCertificado { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoUfCertificado.
        /// </summary>
        [MaxLength(10)]
        public string? DescricaoUfCertificado { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the MinimoRetencaoInssPf.
        /// </summary>
        [Required]
        public decimal ValorMinimoRetencaoInssPf { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the PercentualRedIss.
        /// </summary>
        [Required]
        public decimal NumeroPercentualRedIss { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the MinimoRetencaoIss.
        /// </summary>
        [Required]
        public decimal ValorMinimoRetencaoIss { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the MinimoRetencaoIssPf.
        /// </summary>
        [Required]
        public decimal ValorMinimoRetencaoIssPf { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoFilial.
        /// </summary>
        [Required]
        public int CodigoFilial { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CustoFinal.
        /// </summary>
        [Required]
        public decimal ValorCustoFinal { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the PorcentagemIrrf.
        /// </summary>
        [Required]
        public decimal PorcentagemIrrf { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the PorcentagemInss.
        /// </summary>
        [Required]
        public decimal PorcentagemInss { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the MinimoRetencaoIrrf.
        /// </summary>
        [Required]
        public decimal ValorMinimoRetencaoIrrf { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the MinimoRetencaoIrrfPf.
        /// </summary>
        [Required]
        public decimal ValorMinimoRetencaoIrrfPf { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the PorcentagemReducaoSt.
        /// </summary>
        [Required]
        public decimal PorcentagemReducaoSt { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the ImportacaoCodigo.
        /// </summary>
        [MaxLength(20)]
        public string? CodigoImportacao { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the MarcaCodigo.
        /// </summary>
        public int? CodigoMarca { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the MarcaDescricao.
        /// </summary>
        [MaxLength(50)]
        public string? DescricaoMarca { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the ClassificacaoDescricao.
        /// </summary>
        [MaxLength(40)]
        public string? DescricaoClassificacao { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the NcmDescricao.
        /// </summary>
        [MaxLength(500)]
        public string? DescricaoNcm { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodfiscalCodigo.
        /// </summary>
        public int? CodigoCodfiscal { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the IntegracaoPedidoWeb.
        /// </summary>
        [Required]
        public bool BoolIntegracaoPedidoWeb { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the AliquotaPisDacon.
        /// </summary>
        [Required]
        public decimal AliquotaPisDacon { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the AliquotaCofinsDacon.
        /// </summary>
        [Required]
        public decimal AliquotaCofinsDacon { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the Inteira.
        /// </summary>
        public bool? BoolInteira { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CalculaMetroCubico.
        /// </summary>
        [Required]
        public bool BoolCalculaMetroCubico { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CalculaMetroQuadrado.
        /// </summary>
        [Required]
        public bool BoolCalculaMetroQuadrado { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the AlturaMinima.
        /// </summary>
        [Required]
        public decimal NumeroAlturaMinima { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the LarguraMinima.
        /// </summary>
        [Required]
        public decimal NumeroLarguraMinima { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the MetroQuadradoMinimo.
        /// </summary>
        [Required]
        public decimal NumeroMetroQuadradoMinimo { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the IndiceCalculoQuantidadePeso.
        /// </summary>
        [Required]
        public decimal NumeroIndiceCalculoQuantidadePeso { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the AliquotaPisDaconEntrada.
        /// </summary>
        [Required]
        public decimal AliquotaPisDaconEntrada { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the AliquotaCofinsDaconEntrada.
        /// </summary>
        [Required]
        public decimal AliquotaCofinsDaconEntrada { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the LembreteVendaObs.
        /// </summary>
        [Required]
        public bool BoolLembreteVendaObs { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the LimiteVendaPj.
        /// </summary>
        [Required]
        public decimal NumeroLimiteVendaPj { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the LimiteVendaPf.
        /// </summary>
        [Required]
        public decimal NumeroLimiteVendaPf { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the LimiteVendaPjSemLicenca.
        /// </summary>
        [Required]
        public decimal NumeroLimiteVendaPjSemLicenca { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the LimiteVendaPfSemLicenca.
        /// </summary>
        [Required]
        public decimal NumeroLimiteVendaPfSemLicenca { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the AtualizaCustoMateriaPrimaOs.
        /// </summary>
        [Required]
        public bool BoolAtualizaCustoMateriaPrimaOs { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the IndicadorPropriedade.
        /// </summary>
        [Required]
        public int NumeroIndicadorPropriedade { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CustoAlocadoMarkup.
        /// </summary>
        [Required]
        public decimal PorcentagemCustoAlocadoMarkup { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DespesaAlocadaMarkup.
        /// </summary>
        [Required]
        public decimal PorcentagemDespesaAlocadaMarkup { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the AliquotaTributosNf.
        /// </summary>
        [Required]
        public decimal NumeroAliquotaTributosNf { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the AliquotaTributosNfImportacao.
        /// </summary>
        [Required]
        public decimal NumeroAliquotaTributosNfImportacao { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the AtualizacaoPesquisa.
        /// </summary>
        [Required]
        public DateTime DataAtualizacaoPesquisa { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoAtividadeFederal.
        /// </summary>
        public int? CodigoAtividadeFederal { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the AtividadeFederalDescricao.
        /// </summary>
        [MaxLength(250)]
        public string? DescricaoAtividadeFederal { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the QuantidadeUnitaria.
        /// </summary>
        [Required]
        public decimal NumeroQuantidadeUnitaria { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the PisQuantidade.
        /// </summary>
        [Required]
        public decimal AliquotaPisQuantidade { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CofinsQuantidade.
        /// </summary>
        [Required]
        public decimal AliquotaCofinsQuantidade { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the IpiQuantidade.
        /// </summary>
        [Required]
        public decimal AliquotaIpiQuantidade { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the GeraComissao.
        /// </summary>
        [Required]
        public bool BoolGeraComissao { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the ValorCustoMedio.
        /// </summary>
        [Required]
        public int ValorCustoMedio { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CmeDuplicadaFuf.
        /// </summary>
        public int? CodigoCmeDuplicadaFuf { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CmeDuplicadaDuf.
        /// </summary>
        public int? CodigoCmeDuplicadaDuf { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the EmpresaCmeDuf.
        /// </summary>
        public int? CodigoEmpresaCmeDuf { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the EmpresaCmeFuf.
        /// </summary>
        public int? CodigoEmpresaCmeFuf { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the ExibirRelatorioInventario.
        /// </summary>
        [Required]
        public bool BoolExibirRelatorioInventario { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the IndiceVolume.
        /// </summary>
        [Required]
        public decimal NumeroIndiceVolume { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CalculaMetroLinear.
        /// </summary>
        [Required]
        public bool BoolCalculaMetroLinear { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the FrequenciaManutencao.
        /// </summary>
        [Required]
        public decimal NumeroFrequenciaManutencao { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the ValorXVendaEditadoMarkup.
        /// </summary>
        [Required]
        public bool ValorXVendaEditadoMarkup { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the PisCofinsCsllRetido.
        /// </summary>
        [Required]
        public decimal ValorPisCofinsCsllRetido { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the ControleEstoqueLote.
        /// </summary>
        [Required]
        public bool BoolControleEstoqueLote { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the FcpCalculoIcms.
        /// </summary>
        [Required]
        public bool BoolCalculaFcp { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the Subgrupoativo.
        /// </summary>
        [Required]
        public bool BoolSubgrupoativo { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the SelosIpi.
        /// </summary>
        [Required]
        public int NumeroSelosIpi { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the AtivarRastreabilidade.
        /// </summary>
        [Required]
        public bool BoolAtivarRastreabilidade { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the ValidaFlex.
        /// </summary>
        [Required]
        public bool BoolValidaFlex { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the FcpCalculoIcmsSt.
        /// </summary>
        [Required]
        public bool BoolCalculaFcpSt { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the TipoAssinatura.
        /// </summary>
        [Required]
        public byte NumeroTipoAssinatura { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the TipoUtilizacao.
        /// </summary>
        [Required]
        public byte NumeroTipoUtilizacao { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the TipoProdutoLojaFranca.
        /// </summary>
        [Required]
        public int NumeroTipoProdutoLojaFranca { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the ValorIssRetido.
        /// </summary>
        [Required]
        public bool BoolValorIssRetido { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoCest.
        /// </summary>
        [MaxLength(9)]
        public string? CodigoCest { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the OrigemMercadoriaLojaFranca.
        /// </summary>
        [Required]
        public int NumeroOrigemMercadoriaLojaFranca { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the SelecaoClassificacaoSiproquim.
        /// </summary>
        [Required]
        public int NumeroSelecaoClassificacaoSiproquim { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the ControleArmamentoCodigo.
        /// </summary>
        [Required]
        public int CodigoControleArmamento { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the ValorMpcAnvisa.
        /// </summary>
        [Required]
        public decimal ValorMpcAnvisa { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoCodbarra.
        /// </summary>
        [MaxLength(150)]
        public string? DescricaoCodbarra { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the ValorFatorConversaoUnidadeTributavel.
        /// </summary>
        public decimal? ValorFatorConversaoUnidadeTributavel { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoAgregacao.
        /// </summary>
        [MaxLength(20)]
        public string? CodigoAgregacao { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the PlanoCodigoReceitaEfd.
        /// </summary>
        public int? CodigoPlanoContaReceitaEfd { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the PlanoDescricaoReceitaEfd.
        /// </summary>
        [MaxLength(100)]
        public string? DescricaoPlanoContaReceitaEfd { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the PlanoCodigoDespesaEfd.
        /// </summary>
        public int? CodigoPlanoContaDespesaEfd { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the PlanoDescricaoDespesaEfd.
        /// </summary>
        [MaxLength(100)]
        public string? DescricaoPlanoContaDespesaEfd { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoClassificacaoItem.
        /// </summary>
        public int? CodigoClassificacaoItem { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoClassificacaoItem.
        /// </summary>
        [MaxLength(10)]
        public string? DescricaoClassificacaoItem { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the ClassObsItem.
        /// </summary>
        [MaxLength(200)]
        public string? ClassObsItem { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the AfretamentoCte.
        /// </summary>
        public byte? NumeroAfretamentoCte { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the AreaAtendida.
        /// </summary>
        public decimal? NumeroAreaAtendida { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the TpnCodigo.
        /// </summary>
        public int? CodigoTpn { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoTpn.
        /// </summary>
        [MaxLength(255)]
        public string? DescricaoTpn { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoCodigoAnvisa.
        /// </summary>
        [MaxLength(13)]
        public string? DescricaoCodigoAnvisa { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoCalibre.
        /// </summary>
        public int? CodigoCalibre { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoCalibre.
        /// </summary>
        [MaxLength(200)]
        public string? DescricaoCalibre { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the UsarControleNumeroSerie.
        /// </summary>
        public bool BoolUsarControleNumeroSerie { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the RetemPisCofins.
        /// </summary>
        public bool BoolRetemPisCofins { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the PercentualRetPis.
        /// </summary>
        public decimal? NumeroPercentualRetPis { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the PercentualRetCofins.
        /// </summary>
        public decimal? NumeroPercentualRetCofins { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoLocalizacaoEstoque.
        /// </summary>
        [MaxLength(150)]
        public string? DescricaoLocalizacaoEstoque { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoContaCtb.
        /// </summary>
        public int? CodigoContaCtb { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoLocalizacaoEstoqueCadastro.
        /// </summary>
        public int? CodigoLocalizacaoEstoqueCadastro { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoLocalizacaoEstoqueCadastro.
        /// </summary>
        [MaxLength(150)]
        public string? DescricaoLocalizacaoEstoqueCadastro { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoMaterialFracionado.
        /// </summary>
        public int? CodigoMaterialFracionado { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoInteligente.
        /// </summary>
        [MaxLength(50)]
        public string? CodigoInteligente { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the Comprimento.
        /// </summary>
        public decimal? NumeroComprimento { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoContaCtbAprazo.
        /// </summary>
        public int? CodigoContaCtbAprazo { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoFiname.
        /// </summary>
        [MaxLength(50)]
        public string? CodigoFiname { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoTipo.
        /// </summary>
        public int? CodigoTipo { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoForma.
        /// </summary>
        public int? CodigoForma { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoModelo.
        /// </summary>
        public int? CodigoModelo { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoForma.
        /// </summary>
        [MaxLength(100)]
        public string? DescricaoForma { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoTipo.
        /// </summary>
        [MaxLength(100)]
        public string? DescricaoTipo { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoModelo.
        /// </summary>
        [MaxLength(50)]
        public string? DescricaoModelo { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoFornecedor.
        /// </summary>
        public int? CodigoFornecedor { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoFornecedor.
        /// </summary>
        [MaxLength(100)]
        public string? DescricaoFornecedor { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoTipoEmbalagem.
        /// </summary>
        [MaxLength(100)]
        public string? DescricaoTipoEmbalagem { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoTipoEmbalagem.
        /// </summary>
        public int? CodigoTipoEmbalagem { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoGradeTributaria.
        /// </summary>
        public int? CodigoGradeTributaria { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoGradeTributaria.
        /// </summary>
        [MaxLength(200)]
        public string? DescricaoGradeTributaria { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoGradeTributariaSubgrupo.
        /// </summary>
        public int? CodigoGradeTributariaSubgrupo { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the MedidaUnidade.
        /// </summary>
        public int? CodigoMedida { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the MedidaDescricao.
        /// </summary>
        [MaxLength(50)]
        public string? DescricaoMedida { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoTributacaoNfseDescricao.
        /// </summary>
        [MaxLength(20)]
        public string? DescricaoCodigoTributacaoNfse { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the GrupoQuestorTributario.
        /// </summary>
        public int? CodigoGrupoQuestorTributario { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the ContaContabilDespesa.
        /// </summary>
        public int? CodigoContaContabilDespesa { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the HistoricoDespesa.
        /// </summary>
        public int? CodigoHistoricoDespesa { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoHistoricoDespesa.
        /// </summary>
        [MaxLength(100)]
        public string? DescricaoHistoricoDespesa { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoRegraObsImpostosServicos.
        /// </summary>
        [MaxLength(300)]
        public string? DescricaoRegraObsImpostosServicos { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoMunicipioServico.
        /// </summary>
        public int? CodigoMunicipioServico { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoMunicipioServico.
        /// </summary>
        [MaxLength(50)]
        public string? DescricaoMunicipioServico { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoRegraBaseIss.
        /// </summary>
        [MaxLength(300)]
        public string? DescricaoRegraBaseIss { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoRegraBaseInss.
        /// </summary>
        [MaxLength(300)]
        public string? DescricaoRegraBaseInss { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoCentroCustoSaida.
        /// </summary>
        public int? CodigoCentroCustoSaida { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoContaGerencialSaida.
        /// </summary>
        public int? CodigoContaGerencialSaida { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoCentroCustoEntrada.
        /// </summary>
        public int? CodigoCentroCustoEntrada { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoContaGerencialEntrada.
        /// </summary>
        public int? CodigoContaGerencialEntrada { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoRegraValorIss.
        /// </summary>
        [MaxLength(300)]
        public string? DescricaoRegraValorIss { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoRegraValorInss.
        /// </summary>
        [MaxLength(300)]
        public string? DescricaoRegraValorInss { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoSittributariaPisCofinsEntrada.
        /// </summary>
        public int? CodigoSittributariaPisCofinsEntrada { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoSittributariaPisCofinsSaida.
        /// </summary>
        public int? CodigoSittributariaPisCofinsSaida { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoSittributariaCofinsEntrada.
        /// </summary>
        public int? CodigoSittributariaCofinsEntrada { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoSittributariaCofinsSaida.
        /// </summary>
        public int? CodigoSittributariaCofinsSaida { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoSittributariaPisEntrada.
        /// </summary>
        public int? CodigoSittributariaPisEntrada { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoSittributariaPisSaida.
        /// </summary>
        public int? CodigoSittributariaPisSaida { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoTabelaSpedTipoCreditoPisCofins.
        /// </summary>
        [MaxLength(50)]
        public string? CodigoTabelaSpedTipoCreditoPisCofins { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoTabelaSpedTipoDebitoPisCofins.
        /// </summary>
        [MaxLength(50)]
        public string? CodigoTabelaSpedTipoDebitoPisCofins { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoTipoApuracaoDacon.
        /// </summary>
        public int? CodigoTipoApuracaoDacon { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoSittributariaPisCofinsEntrada.
        /// </summary>
        [MaxLength(200)]
        public string? DescricaoSittributariaPisCofinsEntrada { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoSittributariaPisCofinsSaida.
        /// </summary>
        [MaxLength(200)]
        public string? DescricaoSittributariaPisCofinsSaida { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoSittributariaCofinsEntrada.
        /// </summary>
        [MaxLength(200)]
        public string? DescricaoSittributariaCofinsEntrada { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoSittributariaCofinsSaida.
        /// </summary>
        [MaxLength(200)]
        public string? DescricaoSittributariaCofinsSaida { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoSittributariaPisEntrada.
        /// </summary>
        [MaxLength(200)]
        public string? DescricaoSittributariaPisEntrada { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoSittributariaPisSaida.
        /// </summary>
        [MaxLength(200)]
        public string? DescricaoSittributariaPisSaida { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoTabelaSpedTipoCreditoPisCofins.
        /// </summary>
        [MaxLength(4000)]
        public string? DescricaoTabelaSpedTipoCreditoPisCofins { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoTabelaSpedTipoDebitoPisCofins.
        /// </summary>
        [MaxLength(4000)]
        public string? DescricaoTabelaSpedTipoDebitoPisCofins { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoMaterialDacon.
        /// </summary>
        [MaxLength(10)]
        public string? CodigoMaterialDacon { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoRegraValorIrrf.
        /// </summary>
        [MaxLength(300)]
        public string? DescricaoRegraValorIrrf { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoRegraBaseIrrf.
        /// </summary>
        [MaxLength(300)]
        public string? DescricaoRegraBaseIrrf { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoContaGerencialPisRetido.
        /// </summary>
        public int? CodigoContaGerencialPisRetido { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoContaGerencialCofinsRetido.
        /// </summary>
        public int? CodigoContaGerencialCofinsRetido { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoContaGerencialIrrfRetido.
        /// </summary>
        public int? CodigoContaGerencialIrrfRetido { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoContaGerencialInssRetido.
        /// </summary>
        public int? CodigoContaGerencialInssRetido { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoContaGerencialCsllRetido.
        /// </summary>
        public int? CodigoContaGerencialCsllRetido { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoContaGerencialIssRetido.
        /// </summary>
        public int? CodigoContaGerencialIssRetido { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoCentroCustoPisRetido.
        /// </summary>
        public int? CodigoCentroCustoPisRetido { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoCentroCustoCofinsRetido.
        /// </summary>
        public int? CodigoCentroCustoCofinsRetido { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoCentroCustoIrrfRetido.
        /// </summary>
        public int? CodigoCentroCustoIrrfRetido { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoCentroCustoInssRetido.
        /// </summary>
        public int? CodigoCentroCustoInssRetido { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoCentroCustoCsllRetido.
        /// </summary>
        public int? CodigoCentroCustoCsllRetido { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoCentroCustoIssRetido.
        /// </summary>
        public int? CodigoCentroCustoIssRetido { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the ClassificacaoCurvaAbc.
        /// </summary>
        [MaxLength(1)]
        public string? DescricaoClassificacaoCurvaAbc { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoContaContabilSped.
        /// </summary>
        public int? CodigoContaContabilSped { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoReferencia.
        /// </summary>
        [MaxLength(20)]
        public string? CodigoReferencia { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the IpiBicmsDuf.
        /// </summary>
        public bool? BoolIpiBicmsDuf { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the IpiBicmsstDuf.
        /// </summary>
        public bool? BoolIpiBicmsstDuf { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the IpiBicmsFuf.
        /// </summary>
        public bool? BoolIpiBicmsFuf { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the IpiBicmsstFuf.
        /// </summary>
        public bool? BoolIpiBicmsstFuf { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DataUltimaCompra.
        /// </summary>
        public DateTime? DataUltimaCompra { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DataUltimaVenda.
        /// </summary>
        public DateTime? DataUltimaVenda { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the EstadoProdutoDescricao.
        /// </summary>
        [MaxLength(50)]
        public string? DescricaoEstadoProduto { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the TipoGarantia.
        /// </summary>
        public int? CodigoTipoGarantia { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the TipoGarantiaDescricao.
        /// </summary>
        [MaxLength(50)]
        public string? DescricaoTipoGarantia { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the RegraCustoFinalDescricao.
        /// </summary>
        [MaxLength(500)]
        public string? DescricaoRegraCustoFinal { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the NbsCodigo.
        /// </summary>
        [MaxLength(10)]
        public string? CodigoNbs { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoRegraValorCofinsRetido.
        /// </summary>
        [MaxLength(500)]
        public string? DescricaoRegraValorCofinsRetido { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoRegraValorPisRetido.
        /// </summary>
        [MaxLength(500)]
        public string? DescricaoRegraValorPisRetido { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoRegraValorIssRetido.
        /// </summary>
        [MaxLength(500)]
        public string? DescricaoRegraValorIssRetido { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CorDescricao.
        /// </summary>
        [MaxLength(50)]
        public string? DescricaoCor { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the TamanhoDescricao.
        /// </summary>
        [MaxLength(50)]
        public string? DescricaoTamanho { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the UnidadeIndice.
        /// </summary>
        public int? CodigoUnidadeIndice { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the UnidadeIndiceDescricao.
        /// </summary>
        [MaxLength(30)]
        public string? DescricaoUnidadeIndice { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the UnidadeIndiceAbreviatura.
        /// </summary>
        [MaxLength(3)]
        public string? DescricaoAbreviaturaUnidadeIndice { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the EntidadePropriedade.
        /// </summary>
        public int? CodigoEntidadePropriedade { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the EntidadePropriedadeDescricao.
        /// </summary>
        [MaxLength(100)]
        public string? DescricaoEntidadePropriedade { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoRegraValorInssRetido.
        /// </summary>
        [MaxLength(500)]
        public string? DescricaoRegraValorInssRetido { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoRegraValorIrrfRetido.
        /// </summary>
        [MaxLength(500)]
        public string? DescricaoRegraValorIrrfRetido { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DataAtualizacaoVlVenda.
        /// </summary>
        public DateTime? DataAtualizacaoVlVenda { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the NumeroSittributariaEcf.
        /// </summary>
        [Required]
        [MaxLength(1)]
        public string NumeroSittributariaEcf { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets a value indicating the SittributariaPisMaterial.
        /// </summary>
        public int? CodigoSittributariaPisMaterial { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the SittributariaCofinsMaterial.
        /// </summary>
        public int? CodigoSittributariaCofinsMaterial { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoSittributariaPisMaterial.
        /// </summary>
        [MaxLength(200)]
        public string? DescricaoSittributariaPisMaterial { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoSittributariaCofinsMaterial.
        /// </summary>
        [MaxLength(200)]
        public string? DescricaoSittributariaCofinsMaterial { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the CodigoDsMd5Material.
        /// </summary>
        [MaxLength(50)]
        public string? CodigoDsMd5Material { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoMd5Material.
        /// </summary>
        [MaxLength(50)]
        public string? DescricaoMd5Material { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoMd5AlIcms.
        /// </summary>
        [MaxLength(50)]
        public string? DescricaoMd5AlIcms { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoMd5VlVenda.
        /// </summary>
        [MaxLength(50)]
        public string? DescricaoMd5VlVenda { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the NumeroDsMd5SittributariaEcf.
        /// </summary>
        [MaxLength(50)]
        public string? NumeroDsMd5SittributariaEcf { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoMd5AlIss.
        /// </summary>
        [MaxLength(50)]
        public string? DescricaoMd5AlIss { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the FatorConversao.
        /// </summary>
        public decimal? NumeroFatorConversao { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoRegraBaseCalculoCsll.
        /// </summary>
        [MaxLength(500)]
        public string? DescricaoRegraBaseCalculoCsll { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoRegraValorCsll.
        /// </summary>
        [MaxLength(500)]
        public string? DescricaoRegraValorCsll { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoRegraValorCsllRetido.
        /// </summary>
        [MaxLength(500)]
        public string? DescricaoRegraValorCsllRetido { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the DescricaoCodigoNfce.
        /// </summary>
        [MaxLength(60)]
        public string DescricaoCodigoNfce { get; set; } = string.Empty;
    }
}

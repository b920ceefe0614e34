-- Stand-in de SQL Server: procedimento SP_TOTAL_ORCAMENTOS(@CD_ORCAMENTO) do banco do ERP, em SQLite.
-- Soma os itens (materiais) e os serviços do orçamento nos totais do cabeçalho. O total do orçamento é:
-- materiais - descontos dos itens + acréscimos dos itens + serviços - descontos dos serviços
-- - desconto do cabeçalho + frete + outras despesas (do cabeçalho) + IPI + ICMS ST + FCP ST dos itens.
-- Valores em REAL arredondados a 6 casas (o EF guarda decimal como TEXT).
UPDATE TBL_ORCAMENTOS AS o SET
    NR_ITENS = i.itens,
    VL_MATERIAIS = i.total,
    VL_DESCONTO_ITENS = i.desconto,
    VL_ACRESCIMO_ITENS = i.acrescimo,
    VL_BASE_ICMS = i.base_icms,
    VL_ICMS = i.icms,
    VL_BASE_ICMS_SUBST = i.base_icms_st,
    Vl_ICMS_SUBST = i.icms_st,
    VL_BASE_IPI = i.base_ipi,
    VL_IPI = i.ipi,
    VL_PIS = i.pis,
    VL_COFINS = i.cofins,
    VL_FCP_ST = i.fcp_st,
    VL_PRE_EMPREGO = i.pre_emprego,
    VL_SERVICOS = s.total,
    VL_DESCONTO_SERVICOS = s.desconto,
    VL_BASE_ISS = s.base_iss,
    Vl_ISS = s.iss,
    VL_PIS_SERVICOS = s.pis,
    VL_COFINS_SERVICOS = s.cofins,
    VL_INSS = s.inss,
    VL_IRRF = s.irrf,
    VL_CSLL = s.csll,
    VL_IMPOSTO_RETIDO_SERVICOS = s.retido,
    VL_TOTAL = ROUND(i.total - i.desconto + i.acrescimo + s.total - s.desconto - o.VL_DESCONTO + o.VL_FRETE + o.VL_OUTRAS
                     + i.ipi + i.icms_st + i.fcp_st, 6)
FROM (
    SELECT COUNT(*) AS itens,
           ROUND(TOTAL(VL_TOTAL), 6) AS total,
           ROUND(TOTAL(VL_DESCONTO), 6) AS desconto,
           ROUND(TOTAL(VL_ACRESCIMO), 6) AS acrescimo,
           ROUND(TOTAL(VL_BASE_ICMS), 6) AS base_icms,
           ROUND(TOTAL(VL_ICMS), 6) AS icms,
           ROUND(TOTAL(VL_BASE_ICMS_SUBST), 6) AS base_icms_st,
           ROUND(TOTAL(VL_ICMS_SUBST), 6) AS icms_st,
           ROUND(TOTAL(VL_BASE_IPI), 6) AS base_ipi,
           ROUND(TOTAL(VL_IPI), 6) AS ipi,
           ROUND(TOTAL(Vl_PIS), 6) AS pis,
           ROUND(TOTAL(Vl_COFINS), 6) AS cofins,
           ROUND(TOTAL(VL_FCP_ST), 6) AS fcp_st,
           ROUND(TOTAL(VL_PRE_EMPREGO), 6) AS pre_emprego
    FROM TBL_ORCAMENTOS_ITENS WHERE CD_ORCAMENTO = @CD_ORCAMENTO) AS i,
    (
    SELECT ROUND(TOTAL(VL_TOTAL), 6) AS total,
           ROUND(TOTAL(VL_DESCONTO), 6) AS desconto,
           ROUND(TOTAL(VL_BASE_ISS), 6) AS base_iss,
           ROUND(TOTAL(VL_ISS), 6) AS iss,
           ROUND(TOTAL(VL_PIS), 6) AS pis,
           ROUND(TOTAL(VL_COFINS), 6) AS cofins,
           ROUND(TOTAL(VL_INSS), 6) AS inss,
           ROUND(TOTAL(VL_IRRF), 6) AS irrf,
           ROUND(TOTAL(VL_CSLL), 6) AS csll,
           ROUND(TOTAL(VL_ISS_RETIDO + VL_INSS_RETIDO + VL_IRRF_RETIDO + VL_CSLL_RETIDO + VL_PIS_RETIDO + VL_COFINS_RETIDO), 6) AS retido
    FROM TBL_ORCAMENTOS_SERVICOS WHERE CD_ORCAMENTO = @CD_ORCAMENTO) AS s
WHERE o.CD_ORCAMENTO = @CD_ORCAMENTO;

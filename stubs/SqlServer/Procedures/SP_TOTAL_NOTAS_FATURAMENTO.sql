-- Stand-in de SQL Server: procedimento SP_TOTAL_NOTAS_FATURAMENTO(@CD_LANCAMENTO) do banco do ERP, em SQLite.
-- Soma os itens (produtos) e os serviços da nota de faturamento nos totais do cabeçalho. O total da nota é:
-- produtos - descontos dos itens + serviços - descontos dos serviços - desconto do cabeçalho
-- + frete + seguro + outras despesas (do cabeçalho) + IPI + ICMS ST + FCP ST dos itens.
-- Valores em REAL arredondados a 6 casas (o EF guarda decimal como TEXT).
UPDATE TBL_NOTAS_FATURAMENTO AS n SET
    NR_ITENS = i.itens,
    VL_PRODUTOS = i.total,
    VL_DESCONTO_ITENS = i.desconto,
    VL_BASE_ICMS = i.base_icms,
    Vl_ICMS = i.icms,
    VL_BASE_ICMS_SUBST = i.base_icms_st,
    Vl_ICMS_SUBST = i.icms_st,
    VL_BASE_IPI = i.base_ipi,
    Vl_IPI = i.ipi,
    VL_PIS = i.pis,
    VL_COFINS = i.cofins,
    VL_FCP_ST = i.fcp_st,
    VL_PRE_EMPREGO = i.pre_emprego,
    VL_ICMS_DESONERADO = i.icms_desonerado,
    VL_TRIBUTOS_NF = ROUND(i.tributos + s.tributos, 6),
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
    VL_TOTAL = ROUND(i.total - i.desconto + s.total - s.desconto - n.VL_DESCONTO + n.VL_FRETE + n.VL_SEGURO + n.VL_OUTRAS
                     + i.ipi + i.icms_st + i.fcp_st, 6)
FROM (
    SELECT COUNT(*) AS itens,
           ROUND(TOTAL(VL_TOTAL), 6) AS total,
           ROUND(TOTAL(VL_DESCONTO_ITEM), 6) AS desconto,
           ROUND(TOTAL(VL_BASE_ICMS), 6) AS base_icms,
           ROUND(TOTAL(VL_ICMS), 6) AS icms,
           ROUND(TOTAL(VL_BASE_ICMS_SUBST), 6) AS base_icms_st,
           ROUND(TOTAL(VL_ICMS_SUBST), 6) AS icms_st,
           ROUND(TOTAL(VL_BASE_IPI), 6) AS base_ipi,
           ROUND(TOTAL(Vl_IPI), 6) AS ipi,
           ROUND(TOTAL(Vl_PIS), 6) AS pis,
           ROUND(TOTAL(Vl_COFINS), 6) AS cofins,
           ROUND(TOTAL(VL_FCP_ST), 6) AS fcp_st,
           ROUND(TOTAL(VL_PRE_EMPREGO), 6) AS pre_emprego,
           ROUND(TOTAL(VL_ICMS_DESONERADO), 6) AS icms_desonerado,
           ROUND(TOTAL(VL_TRIBUTOS_NF), 6) AS tributos
    FROM TBL_NOTAS_FATURAMENTO_ITENS WHERE CD_LANCAMENTO = @CD_LANCAMENTO) AS i,
    (
    SELECT ROUND(TOTAL(VL_TOTAL), 6) AS total,
           ROUND(TOTAL(VL_DESCONTO_ITEM), 6) AS desconto,
           ROUND(TOTAL(VL_BASE_ISS), 6) AS base_iss,
           ROUND(TOTAL(VL_ISS), 6) AS iss,
           ROUND(TOTAL(VL_PIS), 6) AS pis,
           ROUND(TOTAL(VL_COFINS), 6) AS cofins,
           ROUND(TOTAL(VL_INSS), 6) AS inss,
           ROUND(TOTAL(VL_IRRF), 6) AS irrf,
           ROUND(TOTAL(VL_CSLL), 6) AS csll,
           ROUND(TOTAL(VL_ISS_RETIDO + VL_INSS_RETIDO + VL_IRRF_RETIDO + VL_CSLL_RETIDO + VL_PIS_RETIDO + VL_COFINS_RETIDO), 6) AS retido,
           ROUND(TOTAL(VL_TRIBUTOS_NF), 6) AS tributos
    FROM TBL_NOTAS_FATURAMENTO_SERVICOS WHERE CD_LANCAMENTO = @CD_LANCAMENTO) AS s
WHERE n.CD_LANCAMENTO = @CD_LANCAMENTO;

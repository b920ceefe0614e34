-- Stand-in de SQL Server: procedimento SP_TOTAL_COMPRAS_ORDEM_COMPRA(@CD_ORDEM_COMPRA) do banco do ERP, em SQLite.
-- Soma os itens da ordem de compra nos totais do cabeçalho. O total da ordem é:
-- materiais - descontos dos itens - desconto do cabeçalho + frete + outras despesas (do cabeçalho)
-- + IPI + ICMS ST dos itens.
-- Valores em REAL arredondados a 6 casas (o EF guarda decimal como TEXT).
UPDATE TBL_COMPRAS_ORDEM_COMPRA AS oc SET
    NR_ITENS = i.itens,
    VL_MATERIAIS = i.total,
    VL_BASE_ICMS = i.base_icms,
    Vl_ICMS = i.icms,
    VL_BASE_ICMS_SUBST = i.base_icms_st,
    Vl_ICMS_SUBST = i.icms_st,
    VL_BASE_IPI = i.base_ipi,
    Vl_IPI = i.ipi,
    VL_TOTAL = ROUND(i.total - i.desconto - oc.VL_DESCONTO + oc.VL_FRETE + oc.VL_OUTRAS + i.ipi + i.icms_st, 6)
FROM (
    SELECT COUNT(*) AS itens,
           ROUND(TOTAL(VL_TOTAL), 6) AS total,
           ROUND(TOTAL(VL_DESCONTO_ITEM), 6) AS desconto,
           ROUND(TOTAL(VL_BASE_ICMS), 6) AS base_icms,
           ROUND(TOTAL(VL_ICMS), 6) AS icms,
           ROUND(TOTAL(VL_BASE_ICMS_SUBST), 6) AS base_icms_st,
           ROUND(TOTAL(VL_ICMS_SUBST), 6) AS icms_st,
           ROUND(TOTAL(VL_BASE_IPI), 6) AS base_ipi,
           ROUND(TOTAL(VL_IPI), 6) AS ipi
    FROM TBL_COMPRAS_ORDEM_COMPRA_ITENS WHERE CD_ORDEM_COMPRA = @CD_ORDEM_COMPRA) AS i
WHERE oc.CD_ORDEM_COMPRA = @CD_ORDEM_COMPRA;

-- Stand-in de SQL Server: visão SEL_PESQUISA_UF_FORNECEDOR_COMPRAS_ORDEM_COMPRA do banco do ERP, sobre as tabelas do SQLite.
-- UF do fornecedor da ordem de compra (fornecedor -> cidade -> estado) e as alíquotas de ICMS do estado.
FROM TBL_COMPRAS_ORDEM_COMPRA oc
LEFT JOIN TBL_ENTIDADES f ON f.CD_ENTIDADE = oc.CD_ENTIDADE
LEFT JOIN TBL_ENDERECO_CIDADES c ON c.CD_CIDADE = f.CD_CIDADE
LEFT JOIN TBL_ENDERECO_ESTADOS e ON e.CD_ESTADO = c.CD_ESTADO
-- colunas
DS_UF = COALESCE(e.DS_UF, c.DS_UF)

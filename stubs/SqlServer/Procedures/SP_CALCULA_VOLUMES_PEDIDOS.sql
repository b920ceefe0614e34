-- Stand-in de SQL Server: procedimento SP_CALCULA_VOLUMES_PEDIDOS(@CD_PEDIDO, @CD_EMPRESA) do banco do ERP, em SQLite.
-- Quando a empresa calcula volumes automaticamente (TBL_EMPRESAS.X_CAL_VOL_AUTOMATICO):
-- cada item recebe os volumes (quantidade x índice de volume do material, 1 se não houver),
-- os pesos do volume (quantidade x peso unitário do item) e a espécie da empresa (DS_ESPECIE_NF) se não tiver;
-- o cabeçalho recebe a soma dos volumes (NR_QUANTIDADE) e dos pesos bruto e líquido.
UPDATE TBL_PEDIDOS_ITENS AS i SET
    NR_VOLUMES_CALCULADOS = ROUND(i.NR_QUANTIDADE * COALESCE(NULLIF(CAST(m.NR_INDICE_VOLUME AS REAL), 0), 1), 6),
    NR_QUANTIDADE_VOLUME = ROUND(i.NR_QUANTIDADE * COALESCE(NULLIF(CAST(m.NR_INDICE_VOLUME AS REAL), 0), 1), 6),
    NR_PESO_BRUTO_VOLUME = ROUND(i.NR_QUANTIDADE * i.NR_PESO, 6),
    NR_PESO_LIQUIDO_VOLUME = ROUND(i.NR_QUANTIDADE * i.NR_PESO_LIQUIDO, 6),
    DS_ESPECIE_VOLUME = COALESCE(NULLIF(i.DS_ESPECIE_VOLUME, ''), e.DS_ESPECIE_NF)
FROM TBL_EMPRESAS AS e
LEFT JOIN TBL_MATERIAIS AS m ON m.CD_MATERIAL = i.CD_MATERIAL
WHERE i.CD_PEDIDO = @CD_PEDIDO AND e.CD_EMPRESA = @CD_EMPRESA AND e.X_CAL_VOL_AUTOMATICO;

UPDATE TBL_PEDIDOS AS p SET
    NR_QUANTIDADE = v.volumes,
    NR_PESO_BRUTO = v.peso_bruto,
    NR_PESO_LIQUIDO = v.peso_liquido
FROM (
    SELECT ROUND(TOTAL(NR_VOLUMES_CALCULADOS), 6) AS volumes,
           ROUND(TOTAL(NR_QUANTIDADE * NR_PESO), 6) AS peso_bruto,
           ROUND(TOTAL(NR_QUANTIDADE * NR_PESO_LIQUIDO), 6) AS peso_liquido
    FROM TBL_PEDIDOS_ITENS WHERE CD_PEDIDO = @CD_PEDIDO) AS v,
    TBL_EMPRESAS AS e
WHERE p.CD_PEDIDO = @CD_PEDIDO AND e.CD_EMPRESA = @CD_EMPRESA AND e.X_CAL_VOL_AUTOMATICO;

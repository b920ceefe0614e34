-- Stand-in de SQL Server: visão SEL_ENDERECO_CIDADES do banco do ERP, sobre as tabelas do SQLite.
-- Cidades com o seu estado e os logins de quem cadastrou/alterou.
FROM TBL_ENDERECO_CIDADES c
LEFT JOIN TBL_ENDERECO_ESTADOS e ON e.CD_ESTADO = c.CD_ESTADO
LEFT JOIN TBL_USUARIOS u ON u.CD_CODUSUARIO = c.CD_USUARIO
LEFT JOIN TBL_USUARIOS ua ON ua.CD_CODUSUARIO = c.CD_USUARIOAT
-- colunas
DS_UF = COALESCE(e.DS_UF, c.DS_UF)
DS_LOGINAT = ua.DS_LOGIN

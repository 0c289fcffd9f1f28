-- Controller.sql: creates the database Controller of the condominium access-control suite
-- (Condominio_Srv, Condominio_Adm): every table and view the programs read or write, and the rows a
-- new installation needs (the config row, the type tables, the administrator admin/admin).
-- Run once on an empty database Controller. No test data.
--
-- Conventions the code relies on:
--  * bit columns are read as booleans (Convert.ToBoolean on "True"/"False"); counters, ids, times in
--    seconds/minutes and config.regravagapriv are int.
--  * The scope columns of acesso (id_local ... id_tipo_veiculo) and the owner columns of midias and
--    pacote_acesso are NULL when unused, never 0: the code matches them against ids that are 0 when unknown.
--  * Dates compared with literals are date/datetime, hours of day are time, config.horario_BK is 'HH:mm'.

-- ---------------------------------------------------------------- system: config, users, permissions
CREATE TABLE config (
    id_config int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    nome_cliente nvarchar(100) NULL,              -- client (condominium) name shown in the titles
    ipserver varchar(40) NULL,                    -- IP of the machine that runs Condominio_Srv
    residencial bit NOT NULL DEFAULT 1,           -- 1 residential, 0 commercial (resid_comerc)
    horario_BK varchar(5) NOT NULL DEFAULT '00:00', -- daily backup time, 'HH:mm'
    anti_passback int NOT NULL DEFAULT 0,         -- global anti-passback time, seconds
    regravagapriv int NOT NULL DEFAULT 0,         -- 1: a unit without a free space may use the rotating ones
    id_midia_master int NULL,                     -- master media (always opens)
    id_pessoa int NOT NULL DEFAULT 0,             -- the system's own person (0: none)
    leitora_pref int NOT NULL DEFAULT 1           -- preferred reader (port) for reading media at the desk
)
GO
CREATE TABLE tipo_usuario (
    id_tipo_usuario int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    descricao nvarchar(50) NOT NULL               -- a lower id has the permissions of every higher one
)
GO
CREATE TABLE usuarios (
    id_usuario int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    nome_usu nvarchar(50) NOT NULL,               -- login name
    senha nvarchar(100) NOT NULL,
    id_tipo_usuario int NOT NULL,
    nivel_usuario int NOT NULL DEFAULT 5,         -- <4 saves people, 4 saves visitors only, >4 reads only
    ativo bit NOT NULL DEFAULT 1
)
GO
CREATE TABLE permissoes (
    id_permissao int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    form varchar(100) NOT NULL,                   -- form Name
    recurso varchar(100) NOT NULL,                -- control / tab page / menu item Name
    id_usuario int NULL,                          -- for one user, or
    id_tipo_usuario int NULL,                     -- for this user type and the lower ids
    enabled bit NOT NULL DEFAULT 1,
    visible bit NOT NULL DEFAULT 1,
    data_ini_validade date NULL,
    data_fim_validade date NULL,
    horario_ini time NULL,
    horario_fim time NULL,
    dias_semana int NULL                          -- 0 Sunday .. 6 Saturday: valid all that day
)
GO
CREATE TABLE resid_comerc (
    id_resid_comerc int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    form varchar(100) NOT NULL,
    recurso varchar(100) NOT NULL,
    resid_comerc bit NOT NULL,                    -- applies when config.residencial equals it
    texto nvarchar(100) NULL,                     -- new Text ('' keeps it)
    enabled bit NOT NULL DEFAULT 1,
    visible bit NOT NULL DEFAULT 1
)
GO
CREATE TABLE param_consulta (
    id_param_consulta int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    tabela varchar(30) NOT NULL,                  -- 'ConsLog' or 'ConsGeral'
    ip varchar(40) NOT NULL,                      -- machine the row belongs to
    userlogin nvarchar(50) NULL,
    nome nvarchar(100) NULL,
    placa varchar(10) NULL,
    midia varchar(20) NULL,
    local nvarchar(50) NULL,
    unidade nvarchar(50) NULL,
    ip_machine varchar(40) NULL,
    id_pessoa int NULL,
    id_unidade int NULL,
    dhini datetime NULL,
    dhfim datetime NULL,
    pa nvarchar(50) NULL,
    tipo_int bit NULL,                            -- residents (tipo_pessoa.tipo_int = 1)
    tipo_ext bit NULL,                            -- visitors (tipo_int = 0)
    tipo_sist bit NULL,                           -- system events (log_eventos type 3)
    descricao nvarchar(100) NULL
)
GO
CREATE TABLE tipo_evento (
    id_tipo_evento int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    descricao nvarchar(50) NOT NULL
)
GO
CREATE TABLE log_eventos (
    id_evento int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    id_tipo_evento int NULL,                      -- 1 media read, 2 visit, 3 system/user
    data_hora datetime NOT NULL DEFAULT getdate(),
    descricao nvarchar(max) NULL,
    app nvarchar(50) NULL,
    ip_machine varchar(40) NULL,
    id_usuario int NULL,
    id_pessoa int NULL,
    id_veiculo int NULL,
    id_midia int NULL,
    id_controladora int NULL,
    porta int NULL,
    id_local int NULL,
    id_leitora int NULL,
    id_ponto_acesso int NULL,
    id_unidade int NULL,
    id_departamento int NULL,
    iswipe int NULL,
    icat_evt int NULL,
    Obs nvarchar(max) NULL
)
GO

-- ---------------------------------------------------------------- places, units, parking
CREATE TABLE local (
    id_local int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    descricao nvarchar(50) NOT NULL,              -- block / street / tower / garage
    id_local_vinc int NULL                        -- the place this one belongs to
)
GO
CREATE TABLE andar (
    id_andar int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    id_local int NOT NULL,
    descricao nvarchar(50) NOT NULL
)
GO
CREATE TABLE unidade (
    id_unidade int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    id_andar int NOT NULL,
    descricao nvarchar(50) NOT NULL,
    contribui bit NOT NULL DEFAULT 1,             -- pays the monthly fees
    obs nvarchar(200) NULL
)
GO
CREATE TABLE departamento (
    id_departamento int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    descricao nvarchar(50) NOT NULL
)
GO
CREATE TABLE vagas_unidade (
    id_vaga_unidade int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    id_unidade int NOT NULL,
    id_local int NULL,                            -- place of the space
    descricao nvarchar(30) NULL,                  -- space number
    vaga int NOT NULL DEFAULT 1,                  -- spaces in this row
    vaga_rot int NOT NULL DEFAULT 0,              -- rotating spaces the unit may also use
    ocupada bit NOT NULL DEFAULT 0,
    dh_entrada datetime NULL,
    id_veiculo int NULL
)
GO
CREATE TABLE vagas_local (
    id_vagas_local int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    id_local int NOT NULL,
    descricao nvarchar(30) NULL,
    vaga int NOT NULL DEFAULT 1,
    ocupada bit NOT NULL DEFAULT 0,
    dh_entrada datetime NULL,
    id_veiculo int NULL
)
GO

-- ---------------------------------------------------------------- people
CREATE TABLE tipo_pessoa (
    id_tipo_pessoa int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    descricao nvarchar(50) NOT NULL,
    tipo_int bit NULL DEFAULT 1,                  -- 1 resident/internal, 0 (or NULL) visitor
    tempo_perm int NULL DEFAULT 0,                -- minutes a visit may stay
    tempo_tole int NULL DEFAULT 0                 -- tolerance, minutes
)
GO
CREATE TABLE pessoas (
    id_pessoa int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    nome nvarchar(100) NOT NULL,
    sexo varchar(1) NOT NULL DEFAULT 'M',         -- 'M' / 'F'
    id_tipo_pessoa int NOT NULL,
    proprietario bit NOT NULL DEFAULT 0,          -- responsible for the unit
    visit_in int NOT NULL DEFAULT 0,
    foto varbinary(max) NULL,
    idfinger int NULL,
    data_visita datetime NULL,                    -- visit started
    dhfimVisita datetime NULL,                    -- visit ends
    data_nasc date NULL,
    email nvarchar(100) NULL,
    obs nvarchar(500) NULL,
    data_cadastro datetime NULL DEFAULT getdate(),
    old_id int NULL
)
GO
CREATE TABLE pessoa_unidade (
    id_pessoa_unidade int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    id_pessoa int NOT NULL,
    id_unidade int NOT NULL,
    id_departamento int NULL,                     -- commercial mode
    obs nvarchar(200) NULL
)
GO
CREATE TABLE tipo_documento (
    id_tipo_documento int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    descricao nvarchar(50) NOT NULL
)
GO
CREATE TABLE documentos (
    id_documento int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    id_pessoa int NOT NULL,
    id_tipo_documento int NULL,
    numero varchar(30) NULL,
    emissor nvarchar(30) NULL,
    data_validade date NULL,
    data_emissao date NULL,
    old_id int NULL
)
GO
CREATE TABLE tipo_telefone (
    id_tipo_telefone int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    descricao nvarchar(30) NOT NULL
)
GO
CREATE TABLE telefones (
    id_telefone int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    id_pessoa int NOT NULL,
    id_tipo_telefone int NULL,
    DDD varchar(3) NULL,
    numero varchar(20) NULL,
    obs nvarchar(100) NULL
)
GO
CREATE TABLE enderecos (
    id_endereco int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    id_pessoa int NOT NULL,
    logradouro nvarchar(100) NULL,
    numero varchar(10) NULL,
    complemento nvarchar(50) NULL,
    bairro nvarchar(50) NULL,
    cidade nvarchar(50) NULL,
    uf varchar(2) NULL,
    cep varchar(9) NULL
)
GO
CREATE TABLE tipo_parentesco (
    id_tipo_parentesco int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    descricao nvarchar(30) NOT NULL,
    id_tipo_inverso int NOT NULL                  -- kinship seen from the other person
)
GO
CREATE TABLE pessoas_parentesco (
    id_pessoa_parentesco int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    id_pessoa int NOT NULL,
    id_pessoa_parente int NOT NULL,
    id_tipo_parentesco int NOT NULL
)
GO
CREATE TABLE tipo_dedo (
    id_tipo_dedo int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    descricao nvarchar(30) NOT NULL
)
GO
CREATE TABLE dedos (
    id_dedos int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    id_pessoa int NOT NULL,
    id_tipo_dedo int NULL,
    idfinger int NULL,
    imgdedo varbinary(max) NULL
)
GO

-- ---------------------------------------------------------------- vehicles and media
CREATE TABLE tipo_veiculo (
    id_tipo_veiculo int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    descricao nvarchar(50) NOT NULL,
    conta_vaga bit NULL DEFAULT 1                 -- takes a parking space
)
GO
CREATE TABLE marca_veiculo (
    id_marca int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    marca nvarchar(50) NOT NULL
)
GO
CREATE TABLE modelo_veiculo (
    id_modelo int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    id_marca int NOT NULL,
    modelo nvarchar(50) NOT NULL
)
GO
CREATE TABLE veiculos (
    id_veiculo int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    id_pessoa int NULL,                           -- owner
    id_tipo_veiculo int NULL,
    id_modelo int NULL,
    placa varchar(10) NULL,
    cor nvarchar(30) NULL,
    foto varbinary(max) NULL,
    obs nvarchar(200) NULL,
    old_id int NULL
)
GO
CREATE TABLE tipo_midia (
    id_tipo_midia int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    descricao nvarchar(50) NOT NULL               -- 1 person, 2 vehicle (3 = unknown card, code default only)
)
GO
CREATE TABLE midias (
    id_midia int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    midia varchar(20) NOT NULL,                   -- card number, decimal, left-padded to 8 digits
    id_tipo_midia int NOT NULL,
    id_pessoa int NULL,
    id_veiculo int NULL,
    master bit NOT NULL DEFAULT 0,
    ativo bit NOT NULL DEFAULT 1,
    motivo nvarchar(100) NULL,                    -- why it is inactive
    temp bit NULL DEFAULT 0,                      -- temporary (visitor) card, released on exit
    dt_ini_val datetime NULL,
    dt_fim_val datetime NULL,
    data_cadastro datetime NULL DEFAULT getdate()
)
GO

-- ---------------------------------------------------------------- installation map
CREATE TABLE tipo_controladora (
    id_tipo_controladora int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    descricao nvarchar(50) NOT NULL
)
GO
CREATE TABLE modelo_controladora (
    id_modelo_controladora int NOT NULL PRIMARY KEY, -- fixed numbers: the code loads model 5 only
    descricao nvarchar(50) NOT NULL
)
GO
CREATE TABLE controladoras (
    id_controladora int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    id_modelo_controladora int NOT NULL,          -- 5 ZKTeco C3
    id_tipo_controladora int NULL,
    descricao nvarchar(50) NULL,
    ip varchar(40) NOT NULL,
    ip_portaria varchar(40) NULL,                 -- gatehouse machine that listens to it
    mac varchar(20) NULL,
    serial varchar(50) NULL,
    porta int NULL,                               -- TCP port (4370)
    qtd_portas int NULL,
    qtd_reles int NULL
)
GO
CREATE TABLE tipo_leitora (
    id_tipo_leitora int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    descricao nvarchar(50) NOT NULL,              -- 1 vehicle, 2 pedestrian
    tempo_anti_pb int NULL DEFAULT 0              -- seconds, 0: config.anti_passback
)
GO
CREATE TABLE modelo_leitora (
    id_modelo_leitora int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    descricao nvarchar(50) NOT NULL
)
GO
CREATE TABLE leitoras (
    id_leitora int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    id_tipo_leitora int NOT NULL,
    id_controladora int NOT NULL,
    id_modelo_leitora int NULL,
    porta int NOT NULL,                           -- reader number on the controller (2 and 4 are exits)
    anti_pb bit NOT NULL DEFAULT 1,
    conta_vaga bit NOT NULL DEFAULT 0,
    id_leitora_prox int NULL,                     -- paired reader for anti-passback
    anti_pb_prox bit NULL DEFAULT 0,
    tempo_anti_pb int NULL DEFAULT 0              -- seconds, 0: the reader type's time
)
GO
CREATE TABLE leitora_reles (
    id_leitora_rele int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    id_leitora int NOT NULL,
    id_controladora int NOT NULL,
    rele int NOT NULL                             -- relay (door) the reader opens
)
GO
CREATE TABLE modelo_cancela (
    id_modelo_cancela int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    descricao nvarchar(50) NOT NULL
)
GO
CREATE TABLE cancelas (
    id_cancela int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    id_controladora int NOT NULL,
    id_modelo_cancela int NULL,
    descricao nvarchar(50) NULL,
    rele int NULL
)
GO
CREATE TABLE modelo_catraca (
    id_modelo_catraca int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    descricao nvarchar(50) NOT NULL
)
GO
CREATE TABLE catracas (
    id_catraca int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    id_controladora int NOT NULL,
    id_modelo_catraca int NULL,
    descricao nvarchar(50) NULL,
    rele int NULL
)
GO
CREATE TABLE tipo_acesso (
    id_tipo_acesso int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    descricao nvarchar(50) NOT NULL               -- 1 vehicle (parking control), 2 pedestrian (relay)
)
GO
CREATE TABLE ponto_acesso (
    id_ponto_acesso int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    descricao nvarchar(50) NOT NULL,
    id_local int NOT NULL,
    id_controladora int NULL,
    porta int NULL,                               -- reader number on the controller
    id_tipo_acesso int NOT NULL DEFAULT 2
)
GO

-- ---------------------------------------------------------------- access rules and packages
CREATE TABLE acesso (
    id_acesso int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    permitido bit NOT NULL DEFAULT 1,             -- 1 grants, 0 denies
    id_ponto_acesso int NOT NULL,
    data_ini date NOT NULL DEFAULT getdate(),
    data_fim date NOT NULL DEFAULT '2099-12-31',
    horario_ini time NOT NULL DEFAULT '00:00:00',
    horario_fim time NOT NULL DEFAULT '23:59:59',
    dias_semana int NULL,                         -- 0 Sunday .. 6 Saturday, NULL every day
    id_local int NULL,                            -- whom the rule covers (the others NULL):
    id_andar int NULL,
    id_unidade int NULL,
    id_pessoa int NULL,
    id_tipo_pessoa int NULL,
    id_veiculo int NULL,
    id_tipo_veiculo int NULL,
    obs nvarchar(100) NULL
)
GO
CREATE TABLE pacotes (
    id_pacote int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    descricao nvarchar(50) NOT NULL,
    valor decimal(10,2) NOT NULL DEFAULT 0,       -- monthly fee
    dia_venc int NOT NULL DEFAULT 10,             -- due day of the month
    id_ponto_acesso int NULL,                     -- access point the package opens
    dias_semana int NULL,
    horario_ini time NULL,
    horario_fim time NULL,
    ativo bit NOT NULL DEFAULT 1
)
GO
CREATE TABLE pessoa_pacote (
    id_pessoa_pacote int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    id_pessoa int NOT NULL,
    id_pacote int NOT NULL,
    id_unidade int NULL,
    data_adesao datetime NULL DEFAULT getdate(),
    ativo bit NOT NULL DEFAULT 1
)
GO
CREATE TABLE pacote_acesso (
    id_pacote_acesso int IDENTITY(1,1) NOT NULL PRIMARY KEY, -- one monthly fee of a package
    id_pacote int NOT NULL,
    id_pessoa int NULL,
    id_unidade int NULL,
    id_veiculo int NULL,
    id_ponto_acesso int NULL,
    dt_ini_val datetime NULL,                     -- access valid from
    dt_fim_val datetime NULL,                     -- access valid until
    dias_semana int NULL,
    horario_ini time NULL,
    horario_fim time NULL,
    data_venc date NULL,                          -- due date (its month is the fee's month)
    data_pg datetime NULL,                        -- paid on (NULL: open)
    pg bit NOT NULL DEFAULT 0,                    -- paid
    valor decimal(10,2) NULL,
    ini_anterior datetime NULL                    -- dt_ini_val of the fee this one follows
)
GO

-- ---------------------------------------------------------------- views
CREATE VIEW Cons_local AS
SELECT l.id_local, l.descricao, l.id_local_vinc, isnull(lv.descricao, '') AS local_vinc, count(a.id_andar) AS andares
FROM local l
LEFT JOIN local lv ON lv.id_local = l.id_local_vinc
LEFT JOIN andar a ON a.id_local = l.id_local
GROUP BY l.id_local, l.descricao, l.id_local_vinc, lv.descricao
GO
CREATE VIEW consControladoras AS
SELECT c.id_controladora, c.id_modelo_controladora, isnull(mc.descricao, '') AS modelo, c.id_tipo_controladora,
    isnull(tc.descricao, '') AS tipo, c.descricao, c.ip, c.ip_portaria, c.mac, c.serial, c.porta, c.qtd_portas, c.qtd_reles
FROM controladoras c
LEFT JOIN modelo_controladora mc ON mc.id_modelo_controladora = c.id_modelo_controladora
LEFT JOIN tipo_controladora tc ON tc.id_tipo_controladora = c.id_tipo_controladora
GO
CREATE VIEW Cons_Leitoras AS
SELECT l.id_leitora, l.id_controladora, c.ip, l.porta, l.id_tipo_leitora, isnull(tl.descricao, '') AS tipo_leitora,
    l.id_modelo_leitora, isnull(ml.descricao, '') AS modelo_leitora, l.anti_pb, l.conta_vaga, l.id_leitora_prox,
    l.anti_pb_prox, l.tempo_anti_pb, pa.id_ponto_acesso, isnull(lo.descricao + ' - ' + pa.descricao, '') AS PA
FROM leitoras l
INNER JOIN controladoras c ON c.id_controladora = l.id_controladora
LEFT JOIN tipo_leitora tl ON tl.id_tipo_leitora = l.id_tipo_leitora
LEFT JOIN modelo_leitora ml ON ml.id_modelo_leitora = l.id_modelo_leitora
LEFT JOIN ponto_acesso pa ON pa.id_controladora = l.id_controladora AND pa.porta = l.porta
LEFT JOIN local lo ON lo.id_local = pa.id_local
GO
CREATE VIEW consLeitoras AS
SELECT l.id_leitora, l.id_controladora, l.id_tipo_leitora, l.id_modelo_leitora, l.porta,
    c.ip + ':' + CONVERT(varchar(5), l.porta) AS leitora
FROM leitoras l
INNER JOIN controladoras c ON c.id_controladora = l.id_controladora
GO
CREATE VIEW cons_ponto_acesso AS
SELECT pa.id_ponto_acesso, pa.descricao AS PA, pa.id_local, lo.descricao AS local, lo.descricao + ' - ' + pa.descricao AS localPA,
    pa.id_controladora, isnull(c.ip, '') AS ip, pa.porta, pa.id_tipo_acesso, isnull(ta.descricao, '') AS tipo_acesso
FROM ponto_acesso pa
INNER JOIN local lo ON lo.id_local = pa.id_local
LEFT JOIN controladoras c ON c.id_controladora = pa.id_controladora
LEFT JOIN tipo_acesso ta ON ta.id_tipo_acesso = pa.id_tipo_acesso
GO
CREATE VIEW cons_pessoa_unidade AS
SELECT pu.id_pessoa_unidade, pu.id_pessoa, p.nome, pu.id_unidade, l.descricao + ' - ' + a.descricao + ' - ' + u.descricao AS unidade,
    a.id_andar, l.id_local, pu.id_departamento, isnull(d.descricao, '') AS departamento, pu.obs
FROM pessoa_unidade pu
INNER JOIN pessoas p ON p.id_pessoa = pu.id_pessoa
INNER JOIN unidade u ON u.id_unidade = pu.id_unidade
INNER JOIN andar a ON a.id_andar = u.id_andar
INNER JOIN local l ON l.id_local = a.id_local
LEFT JOIN departamento d ON d.id_departamento = pu.id_departamento
GO
-- one row per vehicle and medium (a vehicle without media has one row with NULL media columns)
CREATE VIEW Cons_veiculos AS
SELECT v.id_veiculo, v.id_pessoa, v.id_tipo_veiculo, v.id_modelo, isnull(tv.descricao, '') AS tipo, v.cor, v.placa,
    isnull(mv.marca, '') AS marca, isnull(md.modelo, '') AS modelo, isnull(mv.marca + ' - ' + md.modelo, '') AS marcamodelo,
    isnull(p.nome, '') AS proprietario, isnull(u.descricao, '') AS unidade, isnull(a.descricao, '') AS andar,
    isnull(l.descricao, '') AS local, isnull(l.descricao + ' - ' + a.descricao + ' - ' + u.descricao, '') AS localandunid,
    l.id_local, v.old_id, v.foto, m.id_midia, m.midia, m.ativo, m.motivo, m.dt_ini_val, m.dt_fim_val
FROM veiculos v
LEFT JOIN tipo_veiculo tv ON tv.id_tipo_veiculo = v.id_tipo_veiculo
LEFT JOIN modelo_veiculo md ON md.id_modelo = v.id_modelo
LEFT JOIN marca_veiculo mv ON mv.id_marca = md.id_marca
LEFT JOIN pessoas p ON p.id_pessoa = v.id_pessoa
LEFT JOIN pessoa_unidade pu ON pu.id_pessoa = v.id_pessoa
LEFT JOIN unidade u ON u.id_unidade = pu.id_unidade
LEFT JOIN andar a ON a.id_andar = u.id_andar
LEFT JOIN local l ON l.id_local = a.id_local
LEFT JOIN midias m ON m.id_veiculo = v.id_veiculo
GO
CREATE VIEW Cons_documentos AS
SELECT d.id_documento, d.id_pessoa, d.id_tipo_documento, isnull(td.descricao, '') AS descricao, d.numero, d.emissor,
    d.data_validade AS dt_validade, d.data_emissao AS dt_emissao, d.old_id
FROM documentos d
LEFT JOIN tipo_documento td ON td.id_tipo_documento = d.id_tipo_documento
GO
CREATE VIEW Cons_Parentesco AS
SELECT pp.id_pessoa_parentesco, pp.id_pessoa, p.nome, pp.id_pessoa_parente, pr.nome AS parente, pp.id_tipo_parentesco,
    isnull(tp.descricao, '') AS parentesco
FROM pessoas_parentesco pp
INNER JOIN pessoas p ON p.id_pessoa = pp.id_pessoa
INNER JOIN pessoas pr ON pr.id_pessoa = pp.id_pessoa_parente
LEFT JOIN tipo_parentesco tp ON tp.id_tipo_parentesco = pp.id_tipo_parentesco
GO
CREATE VIEW cons_acessos_pess AS
SELECT a.id_acesso, a.id_ponto_acesso, isnull(lo.descricao, '') AS local, isnull(pa.descricao, '') AS PA, a.permitido,
    a.horario_ini, a.horario_fim, pa.porta AS rele, a.id_pessoa, a.id_veiculo, a.dias_semana,
    CASE WHEN a.dias_semana = 0 THEN 'Domingo' WHEN a.dias_semana = 1 THEN 'Segunda' WHEN a.dias_semana = 2 THEN N'Terça'
         WHEN a.dias_semana = 3 THEN 'Quarta' WHEN a.dias_semana = 4 THEN 'Quinta' WHEN a.dias_semana = 5 THEN 'Sexta'
         WHEN a.dias_semana = 6 THEN N'Sábado' ELSE 'Todos' END AS dias_semana1,
    a.data_ini, a.data_fim,
    CASE WHEN a.id_pessoa IS NOT NULL THEN 'Pessoa' WHEN a.id_veiculo IS NOT NULL THEN N'Veículo'
         WHEN a.id_tipo_pessoa IS NOT NULL THEN 'Tipo de pessoa' WHEN a.id_tipo_veiculo IS NOT NULL THEN N'Tipo de veículo'
         WHEN a.id_unidade IS NOT NULL THEN 'Unidade' WHEN a.id_andar IS NOT NULL THEN 'Andar'
         WHEN a.id_local IS NOT NULL THEN 'Local' ELSE '' END AS tipo,
    a.id_tipo_pessoa, a.id_tipo_veiculo, a.id_local, a.id_andar, a.id_unidade
FROM acesso a
LEFT JOIN ponto_acesso pa ON pa.id_ponto_acesso = a.id_ponto_acesso
LEFT JOIN local lo ON lo.id_local = pa.id_local
GO
CREATE VIEW cons_pacotes AS
SELECT pk.id_pacote, pk.descricao, pk.valor, pk.dia_venc, pk.id_ponto_acesso, isnull(lo.descricao + ' - ' + pa.descricao, '') AS PA,
    pk.dias_semana, pk.horario_ini, pk.horario_fim, pk.ativo
FROM pacotes pk
LEFT JOIN ponto_acesso pa ON pa.id_ponto_acesso = pk.id_ponto_acesso
LEFT JOIN local lo ON lo.id_local = pa.id_local
GO
CREATE VIEW Cons_Pacote_Acesso AS
SELECT pac.id_pacote_acesso, pac.id_pacote, pk.descricao AS pacote, pac.pg, pac.data_venc, pac.data_pg,
    isnull(pac.valor, pk.valor) AS valor,
    CASE WHEN pac.dias_semana = 0 THEN 'Domingo' WHEN pac.dias_semana = 1 THEN 'Segunda' WHEN pac.dias_semana = 2 THEN N'Terça'
         WHEN pac.dias_semana = 3 THEN 'Quarta' WHEN pac.dias_semana = 4 THEN 'Quinta' WHEN pac.dias_semana = 5 THEN 'Sexta'
         WHEN pac.dias_semana = 6 THEN N'Sábado' ELSE 'Todos' END AS diadasemana,
    isnull(lo.descricao + ' - ' + pa.descricao, '') AS local, pac.id_ponto_acesso, pac.id_pessoa, isnull(p.nome, '') AS nome,
    pac.id_veiculo, pac.id_unidade, pac.dt_ini_val, pac.dt_fim_val, pac.dias_semana, pac.horario_ini, pac.horario_fim,
    pac.ini_anterior, CONVERT(varchar(7), pac.data_venc) AS anomes
FROM pacote_acesso pac
INNER JOIN pacotes pk ON pk.id_pacote = pac.id_pacote
LEFT JOIN ponto_acesso pa ON pa.id_ponto_acesso = pac.id_ponto_acesso
LEFT JOIN local lo ON lo.id_local = pa.id_local
LEFT JOIN pessoas p ON p.id_pessoa = pac.id_pessoa
GO
-- monthly fees with their unit, place and situation (FrmAdmMensalidades, FrmFinanceiro)
CREATE VIEW vw_Mensalidades AS
SELECT pac.id_pacote_acesso, CONVERT(varchar(7), pac.data_venc) AS anomes, CONVERT(varchar(4), pac.data_venc) AS ano,
    pac.data_venc, pac.data_pg, pac.pg, isnull(pac.valor, pk.valor) AS valor, pac.id_pacote, pk.descricao AS pacote,
    pac.id_pessoa, isnull(p.nome, '') AS nome, pac.id_unidade, isnull(u.descricao, '') AS unidade, u.contribui,
    a.id_andar, l.id_local, isnull(l.descricao, '') AS local,
    CASE WHEN pac.data_pg IS NOT NULL AND CAST(pac.data_pg AS date) <= pac.data_venc THEN 'Pago'
         WHEN pac.data_pg IS NOT NULL THEN N'Pago após vencimento'
         WHEN pac.data_venc < CAST(getdate() AS date) THEN 'Vencido'
         ELSE 'A vencer' END AS situacao
FROM pacote_acesso pac
INNER JOIN pacotes pk ON pk.id_pacote = pac.id_pacote
LEFT JOIN pessoas p ON p.id_pessoa = pac.id_pessoa
LEFT JOIN unidade u ON u.id_unidade = pac.id_unidade
LEFT JOIN andar a ON a.id_andar = u.id_andar
LEFT JOIN local l ON l.id_local = a.id_local
GO
-- the event log, once per 'ConsLog' row of param_consulta whose filters the event passes
-- (read with: where ip = <this machine> and tabela = 'ConsLog'); NULL or '' filters pass everything
CREATE VIEW vw_ConsLog AS
SELECT le.id_evento, CONVERT(varchar(10), CAST(le.data_hora AS date)) AS data, CONVERT(varchar(8), CAST(le.data_hora AS time)) AS hora,
    pc.ip, pc.tabela, isnull(c.ip, '') AS controladora, isnull(CONVERT(varchar(5), le.porta), '') AS leitora,
    isnull(lo.descricao, '') AS local, isnull(pa.descricao, '') AS PA, isnull(m.midia, '') AS midia, le.descricao,
    isnull(p.nome, '') AS pessoa, isnull(v.placa, '') AS placa, isnull(u.nome_usu, '') AS usuario,
    isnull(l2.descricao + ' - ' + a2.descricao + ' - ' + un.descricao, '') AS locanduni, isnull(te.descricao, '') AS tipo_evento,
    le.data_hora, le.id_tipo_evento, le.id_midia, le.id_pessoa, le.id_veiculo, le.id_controladora, le.porta, le.iswipe,
    le.icat_evt, le.app, le.id_usuario, le.id_local, le.id_leitora, le.id_ponto_acesso, le.ip_machine, le.id_unidade, le.Obs
FROM log_eventos le
INNER JOIN param_consulta pc ON pc.tabela = 'ConsLog'
LEFT JOIN tipo_evento te ON te.id_tipo_evento = le.id_tipo_evento
LEFT JOIN controladoras c ON c.id_controladora = le.id_controladora
LEFT JOIN ponto_acesso pa ON pa.id_ponto_acesso = le.id_ponto_acesso
LEFT JOIN local lo ON lo.id_local = le.id_local
LEFT JOIN midias m ON m.id_midia = le.id_midia
LEFT JOIN pessoas p ON p.id_pessoa = le.id_pessoa
LEFT JOIN tipo_pessoa tp ON tp.id_tipo_pessoa = p.id_tipo_pessoa
LEFT JOIN veiculos v ON v.id_veiculo = le.id_veiculo
LEFT JOIN usuarios u ON u.id_usuario = le.id_usuario
LEFT JOIN unidade un ON un.id_unidade = le.id_unidade
LEFT JOIN andar a2 ON a2.id_andar = un.id_andar
LEFT JOIN local l2 ON l2.id_local = a2.id_local
WHERE (pc.id_pessoa IS NULL OR pc.id_pessoa = 0 OR le.id_pessoa = pc.id_pessoa)
  AND (pc.dhini IS NULL OR le.data_hora >= pc.dhini)
  AND (pc.dhfim IS NULL OR CAST(le.data_hora AS date) <= pc.dhfim)
  AND (isnull(pc.nome, '') = '' OR p.nome LIKE '%' + pc.nome + '%')
  AND (isnull(pc.placa, '') = '' OR v.placa LIKE '%' + pc.placa + '%')
  AND (isnull(pc.midia, '') = '' OR m.midia LIKE '%' + pc.midia + '%' OR le.descricao LIKE '%' + pc.midia + '%')
  AND (isnull(pc.local, '') = '' OR lo.descricao LIKE '%' + pc.local + '%')
  AND (isnull(pc.unidade, '') = '' OR un.descricao LIKE '%' + pc.unidade + '%')
  AND (isnull(pc.pa, '') = '' OR pa.descricao LIKE '%' + pc.pa + '%')
  AND (isnull(pc.ip_machine, '') = '' OR le.ip_machine LIKE '%' + pc.ip_machine + '%')
  AND (isnull(pc.descricao, '') = '' OR le.descricao LIKE '%' + pc.descricao + '%')
  AND (((pc.tipo_int IS NULL OR pc.tipo_int = 0) AND (pc.tipo_ext IS NULL OR pc.tipo_ext = 0) AND (pc.tipo_sist IS NULL OR pc.tipo_sist = 0))
    OR (pc.tipo_int = 1 AND tp.tipo_int = 1)
    OR (pc.tipo_ext = 1 AND le.id_tipo_evento <> 3 AND (tp.tipo_int IS NULL OR tp.tipo_int = 0))
    OR (pc.tipo_sist = 1 AND le.id_tipo_evento = 3))
GO
-- people (with their unit), once per 'ConsGeral' row of param_consulta whose filters they pass
-- (read with: where ip = <this machine> and tabela = 'ConsGeral')
CREATE VIEW vw_ConsGeral AS
SELECT pc.ip, pc.tabela, p.id_pessoa, p.nome, p.sexo, p.id_tipo_pessoa, tp.descricao AS tipo, tp.tipo_int, p.proprietario,
    pu.id_unidade, isnull(l.descricao + ' - ' + a.descricao + ' - ' + u.descricao, '') AS unidade, a.id_andar, l.id_local,
    p.data_visita, p.dhfimVisita
FROM pessoas p
INNER JOIN tipo_pessoa tp ON tp.id_tipo_pessoa = p.id_tipo_pessoa
LEFT JOIN pessoa_unidade pu ON pu.id_pessoa = p.id_pessoa
LEFT JOIN unidade u ON u.id_unidade = pu.id_unidade
LEFT JOIN andar a ON a.id_andar = u.id_andar
LEFT JOIN local l ON l.id_local = a.id_local
INNER JOIN param_consulta pc ON pc.tabela = 'ConsGeral'
WHERE (isnull(pc.nome, '') = '' OR p.nome LIKE '%' + pc.nome + '%')
  AND (pc.id_unidade IS NULL OR pc.id_unidade = 0 OR pu.id_unidade = pc.id_unidade)
  AND (isnull(pc.unidade, '') = '' OR u.descricao LIKE '%' + pc.unidade + '%')
  AND (isnull(pc.local, '') = '' OR l.descricao LIKE '%' + pc.local + '%')
  AND (((pc.tipo_int IS NULL OR pc.tipo_int = 0) AND (pc.tipo_ext IS NULL OR pc.tipo_ext = 0))
    OR (pc.tipo_int = 1 AND tp.tipo_int = 1)
    OR (pc.tipo_ext = 1 AND (tp.tipo_int IS NULL OR tp.tipo_int = 0)))
GO
-- media each controller must hold (SendAllMidia): active media with a grant rule in force at one of
-- its access points, and master media at all of them; rele is the reader's relay, else its number
CREATE VIEW vw_MidiasToC3 AS
SELECT c.ip, m.id_midia, m.midia, isnull(lr.rele, pa.porta) AS rele
FROM ponto_acesso pa
INNER JOIN controladoras c ON c.id_controladora = pa.id_controladora
INNER JOIN midias m ON m.ativo = 1
LEFT JOIN veiculos v ON v.id_veiculo = m.id_veiculo
LEFT JOIN pessoas p ON p.id_pessoa = isnull(m.id_pessoa, v.id_pessoa)
LEFT JOIN pessoa_unidade pu ON pu.id_pessoa = p.id_pessoa
LEFT JOIN unidade u ON u.id_unidade = pu.id_unidade
LEFT JOIN andar an ON an.id_andar = u.id_andar
LEFT JOIN acesso a ON a.id_ponto_acesso = pa.id_ponto_acesso AND a.permitido = 1
    AND a.data_ini <= getdate() AND a.data_fim >= CAST(getdate() AS date)
    AND (a.id_pessoa = p.id_pessoa OR a.id_tipo_pessoa = p.id_tipo_pessoa OR a.id_veiculo = v.id_veiculo
      OR a.id_tipo_veiculo = v.id_tipo_veiculo OR a.id_unidade = u.id_unidade OR a.id_andar = u.id_andar
      OR a.id_local = an.id_local)
LEFT JOIN leitoras l ON l.id_controladora = pa.id_controladora AND l.porta = pa.porta
LEFT JOIN leitora_reles lr ON lr.id_leitora = l.id_leitora
WHERE pa.porta IS NOT NULL
  AND (m.dt_fim_val IS NULL OR m.dt_fim_val >= getdate())
  AND (m.master = 1 OR a.id_acesso IS NOT NULL)
GROUP BY c.ip, m.id_midia, m.midia, isnull(lr.rele, pa.porta)
GO
-- permissions with defaults for the open validity fields, as UComuns.AplicaSeguranca compares them
-- (dates 'yyyy-MM-dd', times 'HH:mm:ss', ids 0 when not set)
CREATE VIEW view_permissoes AS
SELECT p.id_permissao, p.form, p.recurso, isnull(p.id_usuario, 0) AS id_usuario, isnull(p.id_tipo_usuario, 0) AS id_tipo_usuario,
    p.enabled, p.visible,
    CONVERT(varchar(10), isnull(p.data_ini_validade, '1900-01-01')) AS data_ini_validade,
    CONVERT(varchar(10), isnull(p.data_fim_validade, '2099-12-31')) AS data_fim_validade,
    CONVERT(varchar(8), isnull(p.horario_ini, '00:00:00')) AS horario_ini,
    CONVERT(varchar(8), isnull(p.horario_fim, '23:59:59')) AS horario_fim,
    p.dias_semana, isnull(u.nome_usu, '') AS nome_usu, isnull(tu.descricao, '') AS tipo_usuario
FROM permissoes p
LEFT JOIN usuarios u ON u.id_usuario = p.id_usuario
LEFT JOIN tipo_usuario tu ON tu.id_tipo_usuario = p.id_tipo_usuario
GO

-- ---------------------------------------------------------------- rows of a new installation
INSERT INTO config (nome_cliente, ipserver, residencial, horario_BK, anti_passback, regravagapriv, id_midia_master, id_pessoa, leitora_pref) VALUES (N'Condomínio', NULL, 1, '00:00', 0, 0, NULL, 0, 1)

INSERT INTO tipo_usuario (descricao) VALUES ('Administrador')
INSERT INTO tipo_usuario (descricao) VALUES ('Gerente')
INSERT INTO tipo_usuario (descricao) VALUES ('Operador')
INSERT INTO tipo_usuario (descricao) VALUES ('Porteiro')
INSERT INTO usuarios (nome_usu, senha, id_tipo_usuario, nivel_usuario, ativo) VALUES ('admin', 'admin', 1, 1, 1)
-- the programs' menus hidden in their designers, shown to the administrators (the desk's also to lower
-- user types: a row for type N covers N and the lower ids)
INSERT INTO permissoes (form, recurso, id_tipo_usuario, enabled, visible) VALUES ('FrmPrincipalSrv', 'mnCtrs', 1, 1, 1)
INSERT INTO permissoes (form, recurso, id_tipo_usuario, enabled, visible) VALUES ('FrmPrincipalSrv', 'mnManut', 1, 1, 1)
INSERT INTO permissoes (form, recurso, id_tipo_usuario, enabled, visible) VALUES ('FrmPrincipalSrv', 'mnDesenv', 1, 1, 1)
INSERT INTO permissoes (form, recurso, id_tipo_usuario, enabled, visible) VALUES ('FrmPrincipalAdm', 'mnCads', 3, 1, 1)
INSERT INTO permissoes (form, recurso, id_tipo_usuario, enabled, visible) VALUES ('FrmPrincipalAdm', 'mnAdmin', 2, 1, 1)
INSERT INTO permissoes (form, recurso, id_tipo_usuario, enabled, visible) VALUES ('FrmPrincipalAdm', 'mnConfigs', 1, 1, 1)
-- the person record's buttons disabled in its designer (IP camera, the person's reports), for the administrators
INSERT INTO permissoes (form, recurso, id_tipo_usuario, enabled, visible) VALUES ('FrmCadPessoas', 'btIpCam', 1, 1, 1)
INSERT INTO permissoes (form, recurso, id_tipo_usuario, enabled, visible) VALUES ('FrmCadPessoas', 'btPrintFicha', 1, 1, 1)
INSERT INTO permissoes (form, recurso, id_tipo_usuario, enabled, visible) VALUES ('FrmCadPessoas', 'btPrintLog', 1, 1, 1)

INSERT INTO tipo_evento (descricao) VALUES (N'Leitura de mídia')
INSERT INTO tipo_evento (descricao) VALUES ('Visita')
INSERT INTO tipo_evento (descricao) VALUES ('Sistema')

INSERT INTO tipo_pessoa (descricao, tipo_int, tempo_perm, tempo_tole) VALUES ('Morador', 1, 0, 0)
INSERT INTO tipo_pessoa (descricao, tipo_int, tempo_perm, tempo_tole) VALUES (N'Funcionário', 1, 0, 0)
INSERT INTO tipo_pessoa (descricao, tipo_int, tempo_perm, tempo_tole) VALUES ('Visitante', 0, 240, 30)
INSERT INTO tipo_pessoa (descricao, tipo_int, tempo_perm, tempo_tole) VALUES (N'Prestador de serviço', 0, 480, 30)
INSERT INTO tipo_pessoa (descricao, tipo_int, tempo_perm, tempo_tole) VALUES ('Entregador', 0, 30, 10)

INSERT INTO tipo_documento (descricao) VALUES ('RG')
INSERT INTO tipo_documento (descricao) VALUES ('CPF')
INSERT INTO tipo_documento (descricao) VALUES ('CNH')
INSERT INTO tipo_documento (descricao) VALUES ('Passaporte')
INSERT INTO tipo_documento (descricao) VALUES ('RNE')
INSERT INTO tipo_documento (descricao) VALUES ('Outro')

INSERT INTO tipo_telefone (descricao) VALUES ('Celular')
INSERT INTO tipo_telefone (descricao) VALUES ('Residencial')
INSERT INTO tipo_telefone (descricao) VALUES ('Comercial')
INSERT INTO tipo_telefone (descricao) VALUES ('Recado')

-- kinship pairs: each id_tipo_inverso names the kinship seen from the other person
INSERT INTO tipo_parentesco (descricao, id_tipo_inverso) VALUES (N'Cônjuge', 1)
INSERT INTO tipo_parentesco (descricao, id_tipo_inverso) VALUES (N'Pai/Mãe', 3)
INSERT INTO tipo_parentesco (descricao, id_tipo_inverso) VALUES ('Filho(a)', 2)
INSERT INTO tipo_parentesco (descricao, id_tipo_inverso) VALUES (N'Irmão(ã)', 4)
INSERT INTO tipo_parentesco (descricao, id_tipo_inverso) VALUES (N'Avô/Avó', 6)
INSERT INTO tipo_parentesco (descricao, id_tipo_inverso) VALUES ('Neto(a)', 5)
INSERT INTO tipo_parentesco (descricao, id_tipo_inverso) VALUES ('Tio(a)', 8)
INSERT INTO tipo_parentesco (descricao, id_tipo_inverso) VALUES ('Sobrinho(a)', 7)
INSERT INTO tipo_parentesco (descricao, id_tipo_inverso) VALUES ('Primo(a)', 9)
INSERT INTO tipo_parentesco (descricao, id_tipo_inverso) VALUES ('Sogro(a)', 11)
INSERT INTO tipo_parentesco (descricao, id_tipo_inverso) VALUES ('Genro/Nora', 10)
INSERT INTO tipo_parentesco (descricao, id_tipo_inverso) VALUES ('Cunhado(a)', 12)
INSERT INTO tipo_parentesco (descricao, id_tipo_inverso) VALUES ('Outro', 13)

INSERT INTO tipo_dedo (descricao) VALUES ('Polegar direito')
INSERT INTO tipo_dedo (descricao) VALUES ('Indicador direito')
INSERT INTO tipo_dedo (descricao) VALUES (N'Médio direito')
INSERT INTO tipo_dedo (descricao) VALUES ('Anelar direito')
INSERT INTO tipo_dedo (descricao) VALUES (N'Mínimo direito')
INSERT INTO tipo_dedo (descricao) VALUES ('Polegar esquerdo')
INSERT INTO tipo_dedo (descricao) VALUES ('Indicador esquerdo')
INSERT INTO tipo_dedo (descricao) VALUES (N'Médio esquerdo')
INSERT INTO tipo_dedo (descricao) VALUES ('Anelar esquerdo')
INSERT INTO tipo_dedo (descricao) VALUES (N'Mínimo esquerdo')

INSERT INTO tipo_veiculo (descricao, conta_vaga) VALUES ('Carro', 1)
INSERT INTO tipo_veiculo (descricao, conta_vaga) VALUES ('Moto', 0)
INSERT INTO tipo_veiculo (descricao, conta_vaga) VALUES (N'Utilitário', 1)
INSERT INTO tipo_veiculo (descricao, conta_vaga) VALUES (N'Caminhão', 1)
INSERT INTO tipo_veiculo (descricao, conta_vaga) VALUES ('Bicicleta', 0)

INSERT INTO marca_veiculo (marca) VALUES ('Chevrolet')
INSERT INTO marca_veiculo (marca) VALUES ('Fiat')
INSERT INTO marca_veiculo (marca) VALUES ('Ford')
INSERT INTO marca_veiculo (marca) VALUES ('Honda')
INSERT INTO marca_veiculo (marca) VALUES ('Hyundai')
INSERT INTO marca_veiculo (marca) VALUES ('Jeep')
INSERT INTO marca_veiculo (marca) VALUES ('Nissan')
INSERT INTO marca_veiculo (marca) VALUES ('Renault')
INSERT INTO marca_veiculo (marca) VALUES ('Toyota')
INSERT INTO marca_veiculo (marca) VALUES ('Volkswagen')
INSERT INTO marca_veiculo (marca) VALUES ('Yamaha')
INSERT INTO marca_veiculo (marca) VALUES ('Outra')
INSERT INTO modelo_veiculo (id_marca, modelo) VALUES (1, 'Onix')
INSERT INTO modelo_veiculo (id_marca, modelo) VALUES (1, 'Tracker')
INSERT INTO modelo_veiculo (id_marca, modelo) VALUES (1, 'S10')
INSERT INTO modelo_veiculo (id_marca, modelo) VALUES (2, 'Argo')
INSERT INTO modelo_veiculo (id_marca, modelo) VALUES (2, 'Mobi')
INSERT INTO modelo_veiculo (id_marca, modelo) VALUES (2, 'Strada')
INSERT INTO modelo_veiculo (id_marca, modelo) VALUES (2, 'Toro')
INSERT INTO modelo_veiculo (id_marca, modelo) VALUES (3, 'Ka')
INSERT INTO modelo_veiculo (id_marca, modelo) VALUES (3, 'Ranger')
INSERT INTO modelo_veiculo (id_marca, modelo) VALUES (4, 'Civic')
INSERT INTO modelo_veiculo (id_marca, modelo) VALUES (4, 'HR-V')
INSERT INTO modelo_veiculo (id_marca, modelo) VALUES (4, 'CG 160')
INSERT INTO modelo_veiculo (id_marca, modelo) VALUES (4, 'Biz')
INSERT INTO modelo_veiculo (id_marca, modelo) VALUES (5, 'HB20')
INSERT INTO modelo_veiculo (id_marca, modelo) VALUES (5, 'Creta')
INSERT INTO modelo_veiculo (id_marca, modelo) VALUES (6, 'Renegade')
INSERT INTO modelo_veiculo (id_marca, modelo) VALUES (6, 'Compass')
INSERT INTO modelo_veiculo (id_marca, modelo) VALUES (7, 'Kicks')
INSERT INTO modelo_veiculo (id_marca, modelo) VALUES (8, 'Kwid')
INSERT INTO modelo_veiculo (id_marca, modelo) VALUES (8, 'Duster')
INSERT INTO modelo_veiculo (id_marca, modelo) VALUES (9, 'Corolla')
INSERT INTO modelo_veiculo (id_marca, modelo) VALUES (9, 'Hilux')
INSERT INTO modelo_veiculo (id_marca, modelo) VALUES (10, 'Gol')
INSERT INTO modelo_veiculo (id_marca, modelo) VALUES (10, 'Polo')
INSERT INTO modelo_veiculo (id_marca, modelo) VALUES (10, 'T-Cross')
INSERT INTO modelo_veiculo (id_marca, modelo) VALUES (11, 'Fazer')
INSERT INTO modelo_veiculo (id_marca, modelo) VALUES (11, 'Factor')
INSERT INTO modelo_veiculo (id_marca, modelo) VALUES (12, 'Outro')

INSERT INTO tipo_midia (descricao) VALUES (N'Cartão/chaveiro (pessoa)')
INSERT INTO tipo_midia (descricao) VALUES (N'Tag veicular')

INSERT INTO tipo_controladora (descricao) VALUES ('Controle de acesso')
INSERT INTO modelo_controladora (id_modelo_controladora, descricao) VALUES (5, 'ZKTeco C3')
INSERT INTO tipo_leitora (descricao, tempo_anti_pb) VALUES ('Veicular', 0)
INSERT INTO tipo_leitora (descricao, tempo_anti_pb) VALUES ('Pedestre', 0)
INSERT INTO modelo_leitora (descricao) VALUES ('RFID (Wiegand)')
INSERT INTO modelo_cancela (descricao) VALUES (N'Genérica')
INSERT INTO modelo_catraca (descricao) VALUES (N'Genérica')
INSERT INTO tipo_acesso (descricao) VALUES ('Veicular (controle de vagas)')
INSERT INTO tipo_acesso (descricao) VALUES ('Pedestre')
GO

-- Stand-in for the SQL Server database sql418210: its SQLite schema, which ./start loads into App_Data/sql418210.db.
CREATE TABLE ADVOGADOS (ID integer PRIMARY KEY, Nome nvarchar);
CREATE TABLE CLIENTES (NumInterno integer PRIMARY KEY, NIF decimal NOT NULL, Nome nvarchar, TipoCliente int,
  Telefone decimal NOT NULL, Email nvarchar, Morada nvarchar, CDP4 decimal, CDP3 decimal, Concelho nvarchar,
  EstadoCivil nvarchar, NomeConjuge nvarchar, NIFConjuge decimal, NumSocios int, NomeSocio nvarchar, NIFSocio decimal,
  EstadoCivilSocio nvarchar, NomeConjugeSocio nvarchar, NIFConjugeSocio decimal);
CREATE TABLE TIPO_DE_PROCESSO (Tipo integer PRIMARY KEY, Descricao nvarchar);
CREATE TABLE PROCESSOS (NumProcesso integer PRIMARY KEY, TipoProcesso int REFERENCES TIPO_DE_PROCESSO (Tipo),
  Assunto nvarchar, NomeParteContraria nvarchar, NIFParteContraria decimal, EstadoCivilParteContraria nvarchar,
  NomeConjugeParteContraria nvarchar, NIFConjugeParteContraria decimal, Tribunal nvarchar, Seccao nvarchar,
  Juizo nvarchar, NumProcessoOficial int NOT NULL);
CREATE TABLE EVENTOS (ID integer PRIMARY KEY, NumProcesso int REFERENCES PROCESSOS (NumProcesso),
  Data datetime NOT NULL, Advogado int REFERENCES ADVOGADOS (ID), HorasGastas int NOT NULL, Assunto nvarchar,
  Despesa decimal NOT NULL, DataRetorno datetime);
INSERT INTO TIPO_DE_PROCESSO (Descricao) VALUES ('Cível'), ('Penal'), ('Laboral'), ('Família');

-- Base de dades HotelSpa: les taules que diuen els atributs de mapatge de les classes de dades
-- (esquema dbo), i les files que cap pantalla no crea.

CREATE TABLE [dbo].[Provincia] (
    [01] INT NOT NULL PRIMARY KEY,
    [nomProvincia] VARCHAR(50)
)
GO
CREATE TABLE [dbo].[Habitacio] (
    [idHabitacio] INT NOT NULL PRIMARY KEY,
    [paxHabitacio] INT
)
GO
CREATE TABLE [dbo].[Clients] (
    [DNIClient] INT NOT NULL PRIMARY KEY,
    [nomClient] VARCHAR(50),
    [cognom1Client] VARCHAR(50),
    [cognom2Client] VARCHAR(50),
    [adreçaClient] VARCHAR(50),
    [poblacioClient] VARCHAR(50),
    [provinciaClient] INT,
    [paisClient] VARCHAR(50),
    [telefonClient] VARCHAR(50),
    [emailClient] VARCHAR(50),
    [userClient] INT,
    [passwordClient] INT,
    [dataEntradaClient] DATE,
    [dataSortidaClient] DATE,
    [idHabitacio] INT,
    [tarCreditClient] VARCHAR(50)
)
GO
CREATE TABLE [dbo].[tipusEmpleat] (
    [idTipusEmpleat] INT NOT NULL PRIMARY KEY,
    [nomTipusEmpleat] VARCHAR(50)
)
GO
CREATE TABLE [dbo].[Empleat] (
    [DNIEmpleat] INT NOT NULL PRIMARY KEY,
    [idTipusEmpleat] INT,
    [nomEmpleat] VARCHAR(50),
    [congnom1Empleat] VARCHAR(50),
    [cognom2Empleat] VARCHAR(50),
    [adreçaEmpleat] VARCHAR(50),
    [poblacioEmpleat] VARCHAR(50) NOT NULL,
    [provinciaEmpleat] INT,
    [paisEmpleat] VARCHAR(50),
    [telefonEmpleat] NVARCHAR(50) NOT NULL,
    [emailEmpleat] VARCHAR(50) NOT NULL,
    [userEmpleat] INT,
    [passwordEmpleat] NCHAR(10)
)
GO
CREATE TABLE [dbo].[TipusActivitat] (
    [idTipusActivitat] INT NOT NULL PRIMARY KEY,
    [tipusActivitat] VARCHAR(50)
)
GO
CREATE TABLE [dbo].[Activitats] (
    [idActivitat] INT NOT NULL PRIMARY KEY,
    [idTipusActivitat] INT,
    [nomActivitat] VARCHAR(50),
    [llocActivitat] VARCHAR(50),
    [descripcioActivitat] VARCHAR(MAX),
    [horariActivitat] TIME,
    [horariActivitatfi] TIME,
    [duracio] TIME
)
GO
CREATE TABLE [dbo].[TipusEspais] (
    [idTipusEspais] INT NOT NULL PRIMARY KEY,
    [tipusEspais] VARCHAR(50)
)
GO
CREATE TABLE [dbo].[Espais] (
    [idEspai] INT NOT NULL PRIMARY KEY,
    [idTipusEspai] INT,
    [nomEspai] VARCHAR(50),
    [descripcioEspai] VARCHAR(MAX),
    [horariEspai] TIME,
    [horariEspaiFi] TIME,
    [aforamentEspai] INT,
    [taulesEspai] INT
)
GO
CREATE TABLE [dbo].[TipusServei] (
    [idServei] INT NOT NULL PRIMARY KEY,
    [nomServei] VARCHAR(50)
)
GO
CREATE TABLE [dbo].[ServeiHabitacions] (
    [idServei] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [idClient] INT NOT NULL,
    [idTipusServei] INT,
    [textServei] VARCHAR(50),
    [dataServei] DATE,
    [horaServei] TIME,
    [satisfet] BIT
)
GO
CREATE TABLE [dbo].[Reserves] (
    [idReserva] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [idClient] INT,
    [idActivitat] INT,
    [idEspai] INT,
    [dataReserva] DATE,
    [horaReserva] TIME,
    [horaReservaS] TIME
)
GO

INSERT INTO [dbo].[Provincia] ([01], [nomProvincia]) VALUES (8, 'Barcelona'), (17, 'Girona'), (25, 'Lleida'), (43, 'Tarragona')
INSERT INTO [dbo].[Habitacio] ([idHabitacio], [paxHabitacio]) VALUES (101, 2), (102, 2), (201, 3), (202, 4)
INSERT INTO [dbo].[TipusActivitat] ([idTipusActivitat], [tipusActivitat]) VALUES (1, 'Esport'), (2, 'Spa')
INSERT INTO [dbo].[TipusEspais] ([idTipusEspais], [tipusEspais]) VALUES (1, 'Restaurant'), (2, 'Bar')
INSERT INTO [dbo].[tipusEmpleat] ([idTipusEmpleat], [nomTipusEmpleat]) VALUES (1, 'Recepció'), (2, 'Direcció')
INSERT INTO [dbo].[Empleat] ([DNIEmpleat], [idTipusEmpleat], [nomEmpleat], [congnom1Empleat], [cognom2Empleat], [adreçaEmpleat],
    [poblacioEmpleat], [provinciaEmpleat], [paisEmpleat], [telefonEmpleat], [emailEmpleat], [userEmpleat], [passwordEmpleat])
    VALUES (11111111, 1, 'Marta', 'Vila', 'Roca', 'Carrer Major 1', 'Girona', 17, 'Espanya', '972000000', 'recepcio@hotelspa.cat', 1000, '1234')
GO

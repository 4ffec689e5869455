-- Stand-in for the Sage 100 accounting file (see README.md beside this file): the tables and
-- columns that the program's classes map (002_Multi100/src/Classes/Sage/*.cs, F_FAMILLEIMMO.cs),
-- in one PostgreSQL database per company. Unquoted names fold to lower case, which the ODBC
-- reader finds by name all the same. Types follow what the classes cast the values to:
-- numeric -> Decimal, smallint -> Int16, integer -> Int32, date -> DateTime, varchar -> String.
-- The Immo tables (F_IMMOBILISATION, F_DOTATION, F_CESSION, F_FAMILLEIMMO) sit in the same
-- database, since the Immo connection reads the accounting tables too.

-- Parameters: one row per cbIndice, the program reads the first row (P_DOSSIER, P_FISCAL) or the
-- row whose cbIndice is the dossier's N_DeviseCompte (P_DEVISE).
CREATE TABLE P_DOSSIER (
    cbIndice        smallint PRIMARY KEY,
    D_RaisonSoc     varchar(35),
    D_Profession    varchar(35),
    D_Adresse       varchar(35),
    D_Complement    varchar(35),
    D_CodePostal    varchar(9),
    D_Ville         varchar(35),
    D_CodeRegion    varchar(25),
    D_Pays          varchar(35),
    D_Commentaire   varchar(69),
    D_Siret         varchar(15),
    D_Ape           varchar(9),
    D_Identifiant   varchar(25),
    D_DebutExo01    date,
    D_DebutExo02    date,
    D_DebutExo03    date,
    D_DebutExo04    date,
    D_DebutExo05    date,
    D_FinExo01      date,
    D_FinExo02      date,
    D_FinExo03      date,
    D_FinExo04      date,
    D_FinExo05      date,
    N_DeviseCompte  smallint,
    D_Telephone     varchar(21),
    D_Telecopie     varchar(21),
    D_EMailSoc      varchar(69),
    D_Site          varchar(69)
);

CREATE TABLE P_DEVISE (
    cbIndice        smallint PRIMARY KEY,
    D_Intitule      varchar(35),
    D_Monnaie       varchar(35),
    D_SousMonnaie   varchar(35),
    D_CodeISO       varchar(3),
    D_Sigle         varchar(21)
);

CREATE TABLE P_FISCAL (
    cbIndice        smallint PRIMARY KEY,
    F_NoDossier     varchar(35)
);

-- Users as the Sage file lists them (the ODBC login itself is checked by the server's roles).
CREATE TABLE F_PROTECTIONCPTA (
    PROT_User       varchar(35) PRIMARY KEY,
    PROT_Pwd        varchar(35)
);

CREATE TABLE F_PROTCPTA (
    PR_Nom          varchar(35) PRIMARY KEY,
    PR_Pwd          varchar(35)
);

-- Chart of general accounts: CG_Type 0 detail, 1 total.
CREATE TABLE F_COMPTEG (
    CG_Num          varchar(13) PRIMARY KEY,
    CG_Type         smallint NOT NULL DEFAULT 0,
    CG_Intitule     varchar(35)
);

-- Third parties (customers and suppliers).
CREATE TABLE F_COMPTET (
    CT_Num          varchar(17) PRIMARY KEY,
    CT_Intitule     varchar(35),
    CT_Identifiant  varchar(25)
);

-- Journals: JO_Type 0 purchases, 1 sales, 2 treasury, 3 general, 4 situation.
CREATE TABLE F_JOURNAUX (
    JO_Num          varchar(6) PRIMARY KEY,
    JO_Intitule     varchar(35),
    JO_Type         smallint NOT NULL
);

-- Tax codes: TA_Sens 0 deductible, 1 collected; TA_Provenance 0 national, 1 intra-community,
-- 2 export; TA_Regroup the code this one is regrouped with (itself when alone).
CREATE TABLE F_TAXE (
    TA_No           integer PRIMARY KEY,
    TA_Code         varchar(5) NOT NULL UNIQUE,
    TA_Intitule     varchar(35),
    TA_Taux         numeric(24,6),
    TA_Sens         smallint,
    TA_Provenance   smallint,
    TA_Regroup      varchar(5),
    CG_Num          varchar(13)
);

-- Entries: the date is JM_Date (first day of the journal's month) + EC_Jour - 1; EC_Sens 0 debit,
-- 1 credit; CT_Num the third party of a customer or supplier line, CT_NumCont the third party
-- of the other lines; EC_Norme 0 both, 1 national, 2 IFRS.
CREATE TABLE F_ECRITUREC (
    EC_No           integer PRIMARY KEY,
    JO_Num          varchar(6) NOT NULL REFERENCES F_JOURNAUX (JO_Num),
    JM_Date         date NOT NULL,
    EC_Jour         smallint NOT NULL,
    EC_Piece        varchar(13),
    CG_Num          varchar(13) NOT NULL REFERENCES F_COMPTEG (CG_Num),
    CT_Num          varchar(17) REFERENCES F_COMPTET (CT_Num),
    EC_Sens         smallint NOT NULL,
    EC_Montant      numeric(24,6) NOT NULL,
    CT_NumCont      varchar(17),
    TA_Code         varchar(5),
    EC_Norme        smallint NOT NULL DEFAULT 0,
    EC_Lettre       smallint NOT NULL DEFAULT 0
);

-- Fixed assets (Immo file).
CREATE TABLE F_FAMILLEIMMO (
    FA_CodeFamille  varchar(10) PRIMARY KEY,
    FA_Type         smallint,
    FA_Intitule     varchar(35),
    FA_AEImmo       varchar(13),
    FA_Compte01     varchar(13),
    FA_ModeAmort01  smallint,
    FA_NbAnnee01    smallint,
    FA_NbMois01     smallint,
    FA_Depart01     smallint,
    FA_Prorata01    smallint,
    FA_BaseAmort    numeric(24,6),
    FA_Stat01       varchar(21)
);

-- Subvention is a free field (the setting FreeFieldSubvention may name it).
CREATE TABLE F_IMMOBILISATION (
    IM_Code         varchar(17) PRIMARY KEY,
    IM_Intitule     varchar(35),
    FA_CodeFamille  varchar(10) REFERENCES F_FAMILLEIMMO (FA_CodeFamille),
    IM_ValAcq       numeric(24,6),
    IM_DateAcq      date,
    IM_DateServ     date,
    IM_Quantite     numeric(24,6),
    IM_Taux         numeric(24,6),
    IM_TVADed       numeric(24,6),
    IM_BaseAmort01  numeric(24,6),
    IM_ModeAmort01  smallint,
    IM_NbAnnee01    smallint,
    IM_NbMois01     smallint,
    IM_Depart01     smallint,
    IM_Coef01       numeric(24,6),
    IM_Prorata01    smallint,
    IM_CptImmo      varchar(13),
    IM_QteRestante  numeric(24,6),
    IM_TypeCession  smallint,
    IM_Stat01       varchar(21),
    IM_Compte01     varchar(13),
    Subvention      numeric(24,6) NOT NULL DEFAULT 0
);

-- Disposals.
CREATE TABLE F_CESSION (
    CE_No           integer PRIMARY KEY,
    IM_Code         varchar(17) REFERENCES F_IMMOBILISATION (IM_Code),
    CE_Date         date,
    CE_Quantite     numeric(24,6),
    CE_ValCess      numeric(24,6),
    CE_Taux         numeric(24,6),
    CE_TVA          numeric(24,6),
    CE_Cloture      smallint
);

-- Depreciation per asset and year: DO_TypeAmo 0 accounting, 1 tax; CE_No the disposal that
-- ended it, if any.
CREATE TABLE F_DOTATION (
    IM_Code         varchar(17) REFERENCES F_IMMOBILISATION (IM_Code),
    DO_TypeAmo      smallint,
    DO_DebutExo     date,
    DO_FinExo       date,
    DO_Etat         smallint,
    DO_MajCpta      smallint,
    DO_ValDeb       numeric(24,6),
    DO_Dotation     numeric(24,6),
    CE_No           integer,
    DO_DateDeb      date,
    DO_DateFin      date,
    DO_EtatOrig     smallint,
    PRIMARY KEY (IM_Code, DO_TypeAmo, DO_DebutExo)
);

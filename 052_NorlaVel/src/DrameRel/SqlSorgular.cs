/*
 * Builds T-SQL script text for SQL Server: one script creates a database named after the company,
 * with its data and log files in a given folder, and two others create the Kullanici and Sirket
 * tables. The company name and folder are set once by the constructor, and each script escapes
 * them with the two private helpers before splicing them in. The scripts are only returned, never
 * run here. The database script has to run before the Kullanici script, because that script
 * switches into the new database.
 */
using System;

namespace NorlaVel.DrameRel
{
    public class SqlSorgular
    {
        #region DeiÅŸkenler
        /// <summary>
        /// Company name, used both as the database name and as the base name of its .mdf and .ldf
        /// files.
        /// </summary>
        string Sirket = "";
        /// <summary>
        /// Folder for the database files. It is prefixed as-is with no separator added, so it must
        /// end with one: "C:\Data\" plus "Acme" gives C:\Data\Acme.mdf.
        /// </summary>
        string Dizin = "";
        #endregion

        #region 
        public SqlSorgular(string sirket, string dizin)
        {
            Sirket = sirket;
            Dizin = dizin;
        }
        #endregion

        #region Kaçış
        /// <summary>
        /// Escapes a name for a bracketed identifier by doubling each closing bracket, so a]b is
        /// spliced in as [a]]b]; null yields an empty name.
        /// </summary>
        private static string KoseliParantez(string ad)
        {
            return ad == null ? "" : ad.Replace("]", "]]");
        }

        /// <summary>
        /// Escapes text for a single-quoted SQL literal by doubling each apostrophe, so O'Brien
        /// becomes 'O''Brien'; null yields empty text.
        /// </summary>
        private static string Tirnak(string metin)
        {
            return metin == null ? "" : metin.Replace("'", "''");
        }
        #endregion

        #region VeritabaniniOlustur
        public String VeritabaniniOlustur()
        {
            // Switches to master before CREATE DATABASE. The data file starts at 10 (MB by
            // default) and the log at 5MB; both grow by 5MB with no size cap.
            return @"
                        USE master;

                        CREATE DATABASE [" + KoseliParantez(Sirket) + @"]
                        ON 
                        ( NAME = Sales_dat,
                            FILENAME = '" + Tirnak(Dizin) + Tirnak(Sirket) + @".mdf',
                            SIZE = 10,
                            MAXSIZE = UNLIMITED,
                            FILEGROWTH = 5 )
                        LOG ON
                        ( NAME = Sales_log,
                            FILENAME = '" + Tirnak(Dizin) + Tirnak(Sirket) + @".ldf',
                            SIZE = 5MB,
                            MAXSIZE = UNLIMITED,
                            FILEGROWTH = 5MB )";
        }
        #endregion

        #region Kullanici
        public String KullaniciTablosu()
        {
            // USE moves into the company database, so this fails unless VeritabaniniOlustur has
            // run. New rows get the current time in KayitTarihi and 0 in Aktif unless values are
            // given.
            return @"
USE [" + KoseliParantez(Sirket) + @"]

CREATE TABLE [dbo].[Kullanici](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[Adi] [varchar](50) NULL,
	[Soyadi] [varchar](50) NULL,
	[KullaniciAdi] [varchar](50) NULL,
	[Parola] [varchar](50) NULL,
	[CepTelefonu] [varchar](150) NULL,
	[EMail] [varchar](100) NULL,
	[Aciklama] [varchar](250) NULL,
	[Departman] [varchar](50) NULL,
	[DahiliNo] [varchar](100) NULL,
	[KayitTarihi] [datetime] NULL,
	[Resim] [image] NULL,
	[Aktif] [bit] NULL,
 CONSTRAINT [PK_Kullanici] PRIMARY KEY CLUSTERED 
(
	[ID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]



SET ANSI_PADDING OFF


ALTER TABLE [dbo].[Kullanici] ADD  CONSTRAINT [DF_Kullanici_KayitTarihi]  DEFAULT (getdate()) FOR [KayitTarihi]


ALTER TABLE [dbo].[Kullanici] ADD  CONSTRAINT [DF_Kullanici_Aktif]  DEFAULT ((0)) FOR [Aktif]
";
        }
        #endregion

        #region Sirket
        public String SirketTablosu()
        {
            // Has no USE statement, so the table is created in whatever database the connection is
            // currently on.
            return @"

/****** Object:  Table [dbo].[Sirket]    Script Date: 13.12.2013 20:53:27 ******/
SET ANSI_NULLS ON


SET QUOTED_IDENTIFIER ON


SET ANSI_PADDING ON


CREATE TABLE [dbo].[Sirket](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[SirketKodu] [varchar](30) NULL,
	[SirketAdi] [varchar](1000) NULL,
	[VergiDairesi] [varchar](50) NULL,
	[VergiNumarasi] [varchar](50) NULL,
	[Il] [varchar](50) NULL,
	[Ilce] [varchar](50) NULL,
	[Ulke] [varchar](50) NULL,
	[Adres] [varchar](1000) NULL,
	[Telefon1] [char](20) NULL,
	[Telefon2] [char](20) NULL,
	[Telefon3] [char](20) NULL,
	[Faks] [char](20) NULL,
	[KurulusTarihi] [datetime] NULL,
	[KayitTarihi] [datetime] NULL,
	[BankaHesap1] [varchar](250) NULL,
	[BankaHesap2] [varchar](250) NULL,
	[BankaHesap3] [varchar](250) NULL,
	[BankaHesap4] [varchar](250) NULL,
	[EMail] [varchar](250) NULL,
	[WebAdres] [varchar](250) NULL,
	[YetkiliTelefon1] [char](20) NULL,
	[YetkiliTelefon2] [char](20) NULL,
	[YetkiliTelefon3] [char](20) NULL,
	[Aktif] [bit] NULL,
	[Resim] [image] NULL,
 CONSTRAINT [PK_Sirket] PRIMARY KEY CLUSTERED 
(
	[ID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]



SET ANSI_PADDING OFF



";
        }
        #endregion
    }
}

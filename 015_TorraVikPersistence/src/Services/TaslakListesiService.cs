/*
 * Reads and updates stored data by running stored procedures through Dapper on the connection of
 * the SqlCommand passed in. Only Sorgu.Connection is used, not the command's text, parameters or
 * transaction. Each read method builds a DynamicParameters set, calls Query with
 * CommandType.StoredProcedure and copies the rows into a List, which is empty when no rows come
 * back. The three update methods call Execute and drop the affected-row count, so the return tells
 * a caller nothing about whether any row changed. TaslakListesi yields the FaturaID values that
 * the other methods take.
 */
using Dapper;
using TorraVik.Persistence.Entities;
using TorraVik.Persistence.Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace TorraVik.Persistence.Services
{
    public class TaslakListesiService
    {
        public List<TaslakListesi> TaslakListesi(SqlCommand Sorgu,DateTime BaslangicTarihi,DateTime BitisTarihi)
        {
            var parameters = new DynamicParameters();
            // Each name must match the procedure's own parameter name; the names differ across
            // methods (@ID, @FaturaID, @StokHareketID), so keep them as written.
            parameters.Add("@BaslangicTarihi", BaslangicTarihi);
            parameters.Add("@BitisTarihi", BitisTarihi);

            return Sorgu.Connection.Query<TaslakListesi>(("p_InteraktifTaslakListesi"), parameters, commandType: System.Data.CommandType.StoredProcedure).ToList();
        }

        public List<StokListesi> StokListesi(SqlCommand Sorgu, int FaturaID)
        {
            var parameters = new DynamicParameters();
            parameters.Add("@FaturaID", FaturaID);

            return Sorgu.Connection.Query<StokListesi>(("p_EFatura_BeklemedeOlanFaturaKalemGetir"), parameters, commandType: System.Data.CommandType.StoredProcedure).ToList();
        }

        #region GIB
        public List<_FaturaBilgisi> FaturaBilgisiID(SqlCommand Sorgu, int ID)
        {
            var parameters = new DynamicParameters();
            parameters.Add("@ID", ID);

            // Uses the same procedure as AliciBilgisiID: the one result set is mapped in two
            // calls, and each type takes only the columns whose names match its properties.
            return Sorgu.Connection.Query<_FaturaBilgisi>(("p_InteraktifTaslakListesiID"), parameters, commandType: System.Data.CommandType.StoredProcedure).ToList();
        }

        public List<_AliciBilgileri> AliciBilgisiID(SqlCommand Sorgu, int ID)
        {
            var parameters = new DynamicParameters();
            parameters.Add("@ID", ID);

            return Sorgu.Connection.Query<_AliciBilgileri>(("p_InteraktifTaslakListesiID"), parameters, commandType: System.Data.CommandType.StoredProcedure).ToList();
        }

        public List<_StokBilgileri> StokBilgisiID(SqlCommand Sorgu, int ID)
        {
            var parameters = new DynamicParameters();
            // Takes a method argument named ID but sends it as @FaturaID.
            parameters.Add("@FaturaID", ID);

            return Sorgu.Connection.Query<_StokBilgileri>(("p_EFatura_StokBilgisiGetir_FaturaID"), parameters, commandType: System.Data.CommandType.StoredProcedure).ToList();
        }

        public List<_FaturaKdvBilgileri> FaturaKdvBilgisiID(SqlCommand Sorgu, int ID)
        {
            var parameters = new DynamicParameters();
            parameters.Add("@FaturaID", ID);

            return Sorgu.Connection.Query<_FaturaKdvBilgileri>(("p_FaturaKdvBilgileriID"), parameters, commandType: System.Data.CommandType.StoredProcedure).ToList();
        }

        public List<string> FaturaAciklamaBilgileriGetirFaturaID(SqlCommand Sorgu, int ID)
        {
            var parameters = new DynamicParameters();
            parameters.Add("@FaturaID", ID);

            // When the query type is string, each row gives the value of its first column, so the
            // list holds one string per row.
            return Sorgu.Connection.Query<string>(("p_EFatura_FaturaAciklamaGetir_FaturaID"), parameters, commandType: System.Data.CommandType.StoredProcedure).ToList();
        }

        public List<decimal> StokIskontoBilgileriID(SqlCommand Sorgu, int StokHareketleriID)
        {
            var parameters = new DynamicParameters();
            parameters.Add("@StokHareketID", StokHareketleriID);

            // Keyed by _StokBilgileri.StokHareketleriID rather than by a FaturaID; the first
            // column of each row becomes one decimal.
            return Sorgu.Connection.Query<decimal>(("p_StokIskontoBilgileriID"), parameters, commandType: System.Data.CommandType.StoredProcedure).ToList();
        }

        public void FaturaGibBelgeNoGuncelle(SqlCommand Sorgu, int FaturaID, string GibBelgeNo, string ETTN)
        {
            var parameters = new DynamicParameters();
            parameters.Add("@FaturaID", FaturaID);
            parameters.Add("@GibBelgeNo", GibBelgeNo);
            parameters.Add("@ETTN", ETTN);

            // Sends both identifiers in one procedure call against the given FaturaID.
            Sorgu.Connection.Execute(("p_EFatura_BelgeNo_ETTN_Guncelle"), parameters, commandType: System.Data.CommandType.StoredProcedure);
        }

        public void FaturaResponseCodeGuncelle(SqlCommand Sorgu, int FaturaID, string ResponseCode)
        {
            var parameters = new DynamicParameters();
            parameters.Add("@FaturaID", FaturaID);
            parameters.Add("@ResponseCode", ResponseCode);

            Sorgu.Connection.Execute(("p_EFatura_ResponseCode_Guncelle"), parameters, commandType: System.Data.CommandType.StoredProcedure);
        }

        public void FaturaGonderimDurumuGuncelle(SqlCommand Sorgu, int FaturaID)
        {
            var parameters = new DynamicParameters();
            parameters.Add("@FaturaID", FaturaID);

            // Takes only the id; the procedure decides in the database what state it sets, and
            // nothing of that state is passed from here.
            Sorgu.Connection.Execute(("p_EFatura_GonderimDurumu_Guncelle"), parameters, commandType: System.Data.CommandType.StoredProcedure);
        }
        #endregion
    }
}

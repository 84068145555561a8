using System.Collections;

namespace NorlaVel.DBUpdate
{
    public partial class Sorgular
    {
        #region Procedure
        /// <summary>
        /// Returns one statement per procedure the statements of this class call: ID_KONTROL, to
        /// which every statement of View() hands its CREATE statement as text. A new list is built
        /// on every call.
        /// </summary>
        public static ArrayList Procedure()
        {
            var SQLStrings = new ArrayList();
            // Runs the statement it is given; when that fails because the object already exists,
            // runs it again with CREATE turned into ALTER, the way FrmDBOlustur reruns its script
            // files.
            SQLStrings.Add(@"CREATE PROCEDURE [dbo].[ID_KONTROL] @Sorgu nvarchar(max)
AS
BEGIN
    BEGIN TRY
        EXEC sp_executesql @Sorgu
    END TRY
    BEGIN CATCH
        SET @Sorgu = REPLACE(@Sorgu, 'CREATE', 'ALTER')
        EXEC sp_executesql @Sorgu
    END CATCH
END");
            return SQLStrings;
        }
        #endregion
    }
}

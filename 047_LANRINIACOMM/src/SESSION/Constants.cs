/*
 * Enums shared by all sides; a CommandTypes value travels as an int in CommandType, so its numbers
 * must agree on every client.
 */
namespace LANRINIA.COMM.SESSION
{
    public enum CommandTypes
    {
        Get_Dir_List = 0,
        Get_SQL_List = 1,
        Do_SQL_Settings = 2,
        Do_SQL_Backup = 3,
        Do_SQL_Restore = 4,
        Do_Dir_Backup = 5,
        Do_Dir_Restore = 6,
        StartGoogleUpload = 7,
        StartGoogleDownload = 8,
        StatusUpdate = 9
    }


    public enum SystemTypes
    {
        WebServer = 1,
        ServerService = 2,
        ClientService = 3,
    }

    public enum CommandCategories
    {
        Standart = 1,
        Long = 2
    }
}

/*
 * An event handler delegate and an event argument type that carries no data.
 */
namespace LANRINIA.COMM.LIB.Redis
{
    public delegate void RedisSubEventHandler(object sender, RedisSubEventArgs e);

    public class RedisSubEventArgs : System.EventArgs
    {
    }

    
}

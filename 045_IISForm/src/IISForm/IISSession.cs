using Data;

namespace IISForm
{
    /// <summary>
    /// The request's database session.
    /// </summary>
    public static class IISSession
    {
        /// <summary>
        /// Opens the company database context on the connection from the settings.
        /// </summary>
        public static Model LisansAyarla()
        {
            return new Model(Helpers.GetConnectionString());
        }
    }
}

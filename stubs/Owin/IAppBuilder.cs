// Stands in for OWIN (package Owin): the application builder that a Startup class configures.
namespace Owin
{
    public interface IAppBuilder
    {
        /// <summary>Adds a middleware; this stand-in's host takes one System.Net.Http.HttpMessageHandler.</summary>
        IAppBuilder Use(object middleware, params object[] args);
    }
}

using Core.DB.Interfaces;
using Core.Enums;

namespace Module.DB.Mongo.Interfaces;

/// <summary>
/// Interfaz para la persistencia de las peticiones de consulta en la base de datos.
/// </summary>
public interface IQueryRequestEntity : IBson
{
    /// <summary>
    /// Iddicador de si la consulta ha sido completada.
    /// </summary>
    bool Completed { get; }

    /// <summary>
    /// Indicador de si la consulta debe ser persistida en la base de datos.
    /// </summary>
    bool Persist { get; }

    /// <summary>
    /// Mensajes asociados a la consulta.
    /// </summary>
    /// <remarks>
    /// Cada uno de los mensajes llevará una marca de hora o de fecha en el formato "[HH:MM:SS] - [Mensaje]" o "[DD/MM/SS] - [HH:MM:SS] - [Mensaje]".
    /// </remarks>
    List<string> Message { get; }

    /// <summary>
    /// Añade un mensaje a los mensajes asociados a la consulta.
    /// </summary>
    /// <param name="log">Tipo de log.</param>
    /// <param name="message">El texto del mensaje.</param>
    void AddMessage(LogMessage log, string message);

    /// <summary>
    /// Parámetros de la consulta.
    /// </summary>
    IScriptParam Script { get; }
    
}

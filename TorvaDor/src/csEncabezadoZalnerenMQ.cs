using System;

/// <summary>
/// Encabezado de una transacción para la cola de mensajes de Zalneren; xBasic.SerializaZalneren
/// lo guarda con BinaryFormatter. Nada en el árbol le da contenido todavía.
/// </summary>
[Serializable]
public class csEncabezadoZalnerenMQ
{
}

using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

public static partial class ExamUtilities
{
    /// <summary>
    /// Klont ein Objekt desselben Typs
    /// </summary>
    /// <param name="obj">Objektinstanz eines Objektes mit dem [Serializable]-Tag</param>
    /// <returns>Klone des Objektes</returns>
    public static object DeepCopy(Object obj)
    {
        // Any failure, such as a type in the object graph without [Serializable], is swallowed and
        // null is returned, so callers must check for null.
        try
        {
            BinaryFormatter binaryFormat = new BinaryFormatter();
            MemoryStream mem = new MemoryStream();

            //serialisiert das original
            binaryFormat.Serialize(mem, obj);
            // The stream must be rewound because Deserialize reads from the current position,
            // which after Serialize is the end of the stream.
            mem.Seek(0, SeekOrigin.Begin);

            //gibt den geklonten Stream als ein Object zurück
            return binaryFormat.Deserialize(mem);
        }
        catch (Exception)
        {   
        }

        return null;
    }
}

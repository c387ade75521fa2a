/*
 * Holds a read-only pair of names set once through the constructor; a default-constructed value
 * leaves both names null.
 */
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Web.Services;

public struct NamePair {
    private string shortName;
    private string longName;
    /// <summary>
    /// Takes the long name first, the reverse of the field order, so swapped arguments silently
    /// swap the names.
    /// </summary>
    public NamePair(string longName, string shortName) {
        this.shortName = shortName;
        this.longName = longName;
    }
    public string ShortName {
        get {
            return shortName;
        }
    }
    public string LongName {
        get {
            return longName;
        }
    }
}

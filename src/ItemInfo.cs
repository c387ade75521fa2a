/// <summary>
/// Beschreibung für ItemInfo.
/// </summary>
public sealed class ItemInfo
{
    private bool isActive;
    private string target;
    private string source;
    private string name;
    private string description;
    private string path;
    /// <summary>
    /// The -1 initializer is always replaced, because the only constructor assigns pCode.
    /// </summary>
    private int code = -1;
    
    /// <summary>
    /// Stores every argument as given, with no null or range checks. No member assigns the fields
    /// afterwards, so each instance keeps these values for its whole life.
    /// </summary>
    public ItemInfo(bool pIsActive, string pName, string pDescription, string pSource, string pTarget, string pPath, int pCode)
    {
        this.isActive = pIsActive;
        this.name = pName;
        this.description = pDescription;
        this.source = pSource;
        this.target = pTarget;
        this.path = pPath;
        this.code = pCode;
    }

    #region Methoden
    
    public bool IsActive() {
        return this.isActive;
    }
    public string Target() {
        return this.target;
    }
    public string Source() {
        return this.source;
    }
    public string Name() {
        return this.name;
    }
    public string Description() {
        return this.description;
    }
    public string Path() {
        return this.path;
    }
    /// <summary>
    /// Returns text rather than the stored number: the integer code is passed to
    /// CardReader.GetErrorMessage, and that result is handed back to the caller.
    /// </summary>
    public string Code() {
        return CardReader.GetErrorMessage(this.code);
    }
    
    #endregion            
}

// Stands in for the JS binding plug-in's CSRepresentedObject: the C# handle of a script object or
// function (its id in JSMgr's table).
public class CSRepresentedObject
{
    public int jsObjID;
    public bool bFunction;

    public CSRepresentedObject(int jsObjID, bool bFunction = false)
    {
        this.jsObjID = jsObjID;
        this.bFunction = bFunction;
    }
}

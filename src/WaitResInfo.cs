/// <summary>
/// Pairs an owner of any type with a float timeout, both set by the constructor.
/// </summary>
public class WaitResInfo {
    public object owner;
    public float timeout;

    public WaitResInfo(object owner, float timeout) {
        this.owner = owner;
        this.timeout = timeout;
    }
}

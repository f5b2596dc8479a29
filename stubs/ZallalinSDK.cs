// Stand-in for the store's billing: unpaid, unless a test's own call sets paid.
using UnityEngine;

public class ZallalinComponent : MonoBehaviour
{
    public virtual void BuySucceeded() { }
}

public class ZallalinSDK
{
    static ZallalinSDK instance = new();
    public bool paid;
    public static ZallalinSDK Instance() => instance;
    public void BillItem(ZallalinComponent item, string payKey) { if (paid) item.BuySucceeded(); }
}

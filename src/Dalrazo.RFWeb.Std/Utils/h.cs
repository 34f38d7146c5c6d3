namespace Dalrazo.RFWeb.Std.Utils;

/// <summary>
/// Envelope of three values (ok, html, objeto) that RazorViewResult serializes to JSON as Item1,
/// Item2 and Item3.
/// </summary>
public class h<T1, T2, T3> : System.Tuple<T1, T2, T3>
{
    public h(T1 p_item1, T2 p_item2, T3 p_item3) : base(p_item1, p_item2, p_item3)
    {
    }
}

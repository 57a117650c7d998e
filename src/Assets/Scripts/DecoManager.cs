/*
 * Singleton with three decoration flags, all of which InitDeco clears.
 */
using UnityEngine;
public class DecoManager : MonoSingleton<DecoManager>
{
    public bool Deco1, Deco2, Deco3;
    public void InitDeco() { Deco1 = Deco2 = Deco3 = false; }
}

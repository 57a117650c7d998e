/*
 * Each Awake stores its component in the static inst, so the last one awakened wins.
 */
using UnityEngine;
public class MonoSingleton<T> : MonoBehaviour where T : MonoBehaviour
{
    public static T inst;
    protected void Awake() { inst = this as T; }
}

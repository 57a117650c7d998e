/*
 * Return changed copies of a Vector3, setting z, setting x and y, or adding to x; being a struct,
 * the caller's vector stays as it was.
 */
using UnityEngine;
public static class VectorExtension
{
    public static Vector3 sZ(this Vector3 v, float z) { v.z = z; return v; }
    public static Vector3 sXY(this Vector3 v, float x, float y) { v.x = x; v.y = y; return v; }
    public static Vector3 pX(this Vector3 v, float x) { v.x += x; return v; }
}

/*
 * ActionPlay cancels any pending Move before starting another, so repeated calls restart it.
 */
using UnityEngine;
public class InterActionPlay : InterActionController
{
    public void ActionPlay() { Stop(); Action(); }
}

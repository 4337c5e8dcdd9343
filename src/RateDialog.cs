/*
 * Dialog subclass whose empty Start override never runs the base Start.
 */
using UnityEngine;

public class RateDialog : Dialog
{
    protected override void Start()
    {
    }
}

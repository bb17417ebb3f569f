/*
 * A context view tied to MainContext through its BIContextView base.
 */
using UnityEngine;
using BI.Strange;

public class MainContextView : BIContextView<MainContext>
{

}

using strange.extensions.mediation.impl;

public class EditorMapView : View
{
}

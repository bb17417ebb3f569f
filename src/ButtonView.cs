using strange.extensions.mediation.impl;

public class ButtonView : View
{
}

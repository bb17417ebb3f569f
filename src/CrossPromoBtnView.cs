/*
 * A button view that carries the cross-promotion entry whose bundle ID its mediator opens.
 */
using UnityEngine;

public class CrossPromoBtnView : ButtonView {
	
	public BI.Backend.RemoteSingleCrossPromoData data;

}

/*
 * Shows one cross-promo entry by putting its sprite on the image and passing the data to the
 * button view.
 */
using UnityEngine;
using UnityEngine.UI;

public class CrossPromoWindow : TweenWindow
{
    [SerializeField] private Image image;

    [SerializeField] private CrossPromoBtnView btn;

    public void Initialize(BI.Backend.RemoteSingleCrossPromoData data)
    {
        image.sprite = data.sprite;
        btn.data = data;
    }
}

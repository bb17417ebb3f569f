/*
 * An empty button view; its mediator only reports the click to analytics.
 */
using UnityEngine;

public class NotNowButton : ButtonView {
}

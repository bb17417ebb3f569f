/*
 * An empty button view; its mediator turns off the rate message.
 */
using UnityEngine;

public class NeverButton : ButtonView {

}

/*
 * An empty button view; its mediator opens the store rating page.
 */
using UnityEngine;

public class Give5Button : ButtonView {

}

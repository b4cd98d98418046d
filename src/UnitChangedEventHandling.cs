/*
 * Defines a delegate type taking a sender object and plain EventArgs.
 */
using System;

namespace GelatoGUI {
	public delegate void UnitChangedEventHandler(object sender, EventArgs e);
}

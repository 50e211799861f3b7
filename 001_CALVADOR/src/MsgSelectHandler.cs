/// <summary>
/// Answer of a message box: true when OK was clicked, false for Cancel.
/// </summary>
public delegate void MsgSelectHandler(bool isOk);

/// <summary>
/// Answer of a message box opened with a parameter, handed back with the answer.
/// </summary>
public delegate void MsgSelectHandlerWithParameter(bool isOk, object parameter);

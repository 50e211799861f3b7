/// <summary>
/// A data model ControlManger holds: OnStart runs from its Start and OnUpdate every frame.
/// </summary>
public abstract class BaseModel
{
    public abstract void OnStart();

    public abstract void OnUpdate();
}

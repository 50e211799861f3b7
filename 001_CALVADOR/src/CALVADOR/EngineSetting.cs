namespace CALVADOR
{
    /// <summary>
    /// Paths the engine side of the game reads; Bootstrap sets the GUI root and the font when it
    /// enters the game.
    /// </summary>
    public static class EngineSetting
    {
        public static string GUI_ROOT_PATH = "Assets/Game/GUI";

        /// <summary>
        /// Resources path of the default UI font.
        /// </summary>
        public static string DEFAULT_FONT = "Font/msyh";

        /// <summary>
        /// Resources path of the touch effect prefab.
        /// </summary>
        public static string CLICK_EFFECT = "prefabs/ClickEffect";
    }
}

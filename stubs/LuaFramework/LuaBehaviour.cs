// Stands in for LuaFramework's LuaBehaviour: a panel component whose Lua code looks up its sprites
// and hooks Lua functions to its buttons and input fields.
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace LuaFramework
{
    public class LuaBehaviour : View
    {
        private class ClickHandler
        {
            public Button button;
            public UnityAction action;
            public LuaFunction func;
        }

        public Sprite[] spriteCollection;

        private readonly Dictionary<string, ClickHandler> buttons = new Dictionary<string, ClickHandler>();

        /// <summary>The sprite of spriteCollection with that name; null when there is none.</summary>
        public Sprite GetSprite(string name)
        {
            if (spriteCollection == null)
            {
                return null;
            }
            foreach (Sprite sprite in spriteCollection)
            {
                if (sprite != null && sprite.name == name)
                {
                    return sprite;
                }
            }
            return null;
        }

        /// <summary>Clicking go's button calls luafunc with go; name is the key RemoveClick takes.</summary>
        public void AddClick(string name, GameObject go, LuaFunction luafunc)
        {
            if (go == null || luafunc == null)
            {
                return;
            }
            RemoveClick(name, go);
            ClickHandler handler = new ClickHandler();
            handler.button = go.GetComponent<Button>();
            handler.func = luafunc;
            handler.action = delegate
            {
                luafunc.Call(go);
            };
            if (handler.button != null)
            {
                handler.button.onClick.AddListener(handler.action);
            }
            buttons[name] = handler;
        }

        public void RemoveClick(string name, GameObject go)
        {
            ClickHandler handler;
            if (!buttons.TryGetValue(name, out handler))
            {
                return;
            }
            Release(handler);
            buttons.Remove(name);
        }

        public void ClearClick()
        {
            foreach (ClickHandler handler in buttons.Values)
            {
                Release(handler);
            }
            buttons.Clear();
        }

        /// <summary>Every change of the field's text calls func with the new text.</summary>
        public void InputField_OnValueChanged(InputField inputField, LuaFunction func)
        {
            if (inputField == null || func == null)
            {
                return;
            }
            inputField.onValueChanged.AddListener(delegate (string value)
            {
                func.Call(value);
            });
        }

        private static void Release(ClickHandler handler)
        {
            if (handler.button != null)
            {
                handler.button.onClick.RemoveListener(handler.action);
            }
            handler.func.Dispose();
        }
    }
}

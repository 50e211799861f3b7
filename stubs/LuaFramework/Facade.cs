// Stands in for LuaFramework's facade (AppFacade over a small PureMVC-like core): the managers
// StartUp registers, looked up by name, and the commands a message name runs.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace LuaFramework
{
    public interface IMessage
    {
        string Name { get; }

        object Body { get; }
    }

    public class Message : IMessage
    {
        public Message(string name, object body)
        {
            Name = name;
            Body = body;
        }

        public string Name { get; private set; }

        public object Body { get; private set; }
    }

    public interface ICommand
    {
        void Execute(IMessage message);
    }

    public class ControllerCommand : ICommand
    {
        public virtual void Execute(IMessage message)
        {
        }
    }

    public class NotiConst
    {
        /// <summary>A frame the network manager received, as KeyValuePair&lt;int, ByteBuffer&gt;.</summary>
        public const string DISPATCH_MESSAGE = "DispatchMessage";
    }

    public class Facade
    {
        private readonly Dictionary<string, Type> commands = new Dictionary<string, Type>();
        private readonly Dictionary<string, object> managers = new Dictionary<string, object>();
        private GameObject managerObject;

        /// <summary>The object the managers live on, kept across scene loads.</summary>
        protected GameObject AppGameManager
        {
            get
            {
                if (managerObject == null)
                {
                    managerObject = new GameObject("GameManager");
                    UnityEngine.Object.DontDestroyOnLoad(managerObject);
                }
                return managerObject;
            }
        }

        public void RegisterCommand(string commandName, Type commandType)
        {
            commands[commandName] = commandType;
        }

        /// <summary>Runs a fresh instance of the command registered under name, if any.</summary>
        public void SendMessageCommand(string message, object body = null)
        {
            Type commandType;
            if (commands.TryGetValue(message, out commandType))
            {
                ICommand command = (ICommand)Activator.CreateInstance(commandType);
                command.Execute(new Message(message, body));
            }
        }

        public T AddManager<T>(string typeName) where T : Component
        {
            T manager = AppGameManager.AddComponent<T>();
            managers[typeName] = manager;
            return manager;
        }

        /// <summary>The manager registered under typeName; null when there is none.</summary>
        public T GetManager<T>(string typeName) where T : class
        {
            object manager;
            if (!managers.TryGetValue(typeName, out manager))
            {
                return null;
            }
            return manager as T;
        }
    }

    public class AppFacade : Facade
    {
        private static AppFacade _instance;

        public static AppFacade Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new AppFacade();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Registers the command that hands received frames to Lua and puts the managers on the
        /// GameManager object: LuaManager first, so its state exists before anything calls into
        /// Lua.
        /// </summary>
        public void StartUp()
        {
            RegisterCommand(NotiConst.DISPATCH_MESSAGE, typeof(SocketCommand));
            AddManager<LuaManager>("LuaManager");
            AddManager<ResourceManager>("ResourceManager");
            AddManager<NetworkManager>("NetworkManager");
        }
    }
}

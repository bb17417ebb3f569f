// Stand-in for the StrangeIoC framework: contexts, injection, signals, signal-bound commands and mediated views.
using System;
using System.Collections.Generic;
using System.Reflection;
using strange.extensions.command.impl;
using strange.extensions.injector.api;
using strange.extensions.mediation.impl;
using strange.extensions.signal.impl;
using UnityEngine;

public class Inject : Attribute { }

namespace strange.extensions.signal.impl
{
	public class BaseSignal
	{
		internal Action<object> commands = delegate { };
	}

	public class Signal : BaseSignal
	{
		private Action listeners = delegate { };
		public void AddListener(Action callback) => listeners += callback;
		public void RemoveListener(Action callback) => listeners -= callback;

		public void Dispatch()
		{
			listeners();
			commands(null);
		}
	}

	public class Signal<T> : BaseSignal
	{
		public void Dispatch(T value)
		{
			commands(value);
		}
	}
}

namespace strange.extensions.command.impl
{
	public class Command
	{
		public virtual void Execute() { }
	}

	public class CommandBinder
	{
		private InjectionBinder injectionBinder;

		public CommandBinder(InjectionBinder injectionBinder)
		{
			this.injectionBinder = injectionBinder;
		}

		public Binding Bind<T>() where T : BaseSignal
		{
			var binding = new Binding(injectionBinder, typeof(T));
			injectionBinder.GetInstance<T>().commands += value =>
			{
				foreach (var type in binding.types)
					((Command)injectionBinder.Inject(Activator.CreateInstance(type), value)).Execute();
			};
			return binding;
		}
	}
}

namespace strange.extensions.injector.api
{
	public class Binding
	{
		internal List<Type> types = new();
		internal Type type;
		private Type key;
		private InjectionBinder binder;
		private bool single, isValue, made;
		private object value;

		public Binding(InjectionBinder binder, Type key)
		{
			this.binder = binder;
			this.key = type = key;
		}

		public Binding To<T>()
		{
			types.Add(type = typeof(T));
			return this;
		}

		public Binding ToSingleton()
		{
			single = true;
			return this;
		}

		public Binding ToValue(object value)
		{
			this.value = value;
			single = isValue = true;
			return this;
		}

		public Binding CrossContext()
		{
			InjectionBinder.crossContext[key] = this;
			return this;
		}

		internal object Get()
		{
			if (single && made) return value;
			var instance = isValue ? value : Activator.CreateInstance(type);
			if (instance != null) binder.Inject(instance);
			made = single;
			return value = instance;
		}
	}

	public class InjectionBinder
	{
		internal static Dictionary<Type, Binding> crossContext = new();
		private Dictionary<Type, Binding> bindings = new();

		public Binding Bind<T>() => bindings[typeof(T)] = new Binding(this, typeof(T));

		public T GetInstance<T>() => (T)GetInstance(typeof(T));

		private object GetInstance(Type type) => (bindings.TryGetValue(type, out var binding) ? binding : crossContext[type]).Get();

		public object Inject(object target, object value = null)
		{
			foreach (var property in target.GetType().GetProperties())
				if (property.IsDefined(typeof(Inject)))
					property.SetValue(target, property.PropertyType.IsInstanceOfType(value) ? value : GetInstance(property.PropertyType));
			return target;
		}
	}
}

namespace strange.extensions.mediation.impl
{
	public class View : MonoBehaviour
	{
		internal List<Mediator> mediators = new();

		private void OnDestroy()
		{
			foreach (var mediator in mediators) mediator.OnRemove();
		}
	}

	public class Mediator
	{
		public virtual void OnRegister() { }
		public virtual void OnRemove() { }
	}

	public class MediationBinder
	{
		internal Dictionary<Type, Binding> bindings = new();
		public Binding Bind<T>() where T : View => bindings[typeof(T)] = new Binding(null, typeof(T));
	}
}

namespace strange.extensions.context.impl
{
	public class ContextView : MonoBehaviour
	{
		public MVCSContext context;
	}

	public class MVCSContext
	{
		public InjectionBinder injectionBinder = new();
		protected CommandBinder commandBinder;
		protected MediationBinder mediationBinder = new();

		public MVCSContext(ContextView view)
		{
			view.context = this;
			commandBinder = new CommandBinder(injectionBinder);
		}

		public void Start()
		{
			mapBindings();
			postBindings();
		}

		protected virtual void mapBindings() { }

		protected virtual void postBindings()
		{
			foreach (var view in UnityEngine.Object.FindObjectsOfType<View>())
			{
				if (!mediationBinder.bindings.TryGetValue(view.GetType(), out var binding)) continue;
				var mediator = (Mediator)injectionBinder.Inject(Activator.CreateInstance(binding.type), view);
				view.mediators.Add(mediator);
				mediator.OnRegister();
			}
		}
	}
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace ObdaNex.Tests
{
	/// <summary>
	/// Drives the program's screens as a technician does (`using static ObdaNex.Tests.Screens;`):
	/// a screen is shown, values are typed into its boxes and its handlers run, while a timer
	/// answers the modal dialogs (from Open to CloseScreens, or for one WithDialogs action).
	/// </summary>
	public static class Screens
	{
		public const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
		/// <summary>The screens Open showed; CloseScreens disposes them.</summary>
		public static readonly List<Form> _shown = new List<Form>();
		private static Timer _answering;
		private static List<string> _seen = new List<string>();

		public static T Open<T>(T form) where T : Form
		{
			_shown.Add(form);
			Answer(true);
			form.Show();
			Application.DoEvents();
			return form;
		}

		/// <summary>Disposes the shown screens, not closes: their Closing handlers ask and end the process.</summary>
		public static void CloseScreens()
		{
			foreach (Form f in _shown)
			{
				FieldInfo cancelled = f.GetType().GetField("_cancelled", Any);
				if (cancelled != null)
					cancelled.SetValue(f, true);
				f.Dispose();
			}
			_shown.Clear();
			Answer(false);
		}

		public static T Find<T>(Form form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true).Single();
		}

		public static object Field(object o, string name)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(name, Any);
				if (f != null) return f.GetValue(o);
			}
			return null;
		}

		public static T Field<T>(object o, string name) { return (T)Field(o, name); }

		/// <summary>The screen's control held in the field of that name (element i of an array), else the control of that name.</summary>
		public static Control Ctl(object form, string name, int i = -1)
		{
			object v = Field(form, name);
			if (v == null) return Find<Control>((Form)form, name);
			return i < 0 ? (Control)v : (Control)((Array)v).GetValue(i);
		}

		/// <summary>Types the values into the named boxes (spin boxes take the value).</summary>
		public static void Type(object form, params string[] nameValue)
		{
			for (int i = 0; i < nameValue.Length; i += 2)
			{
				Control c = Ctl(form, nameValue[i]);
				if (c is NumericUpDown)
					((NumericUpDown)c).Value = Convert.ToDecimal(nameValue[i + 1]);
				else
					c.Text = nameValue[i + 1];
			}
		}

		public static void Type(object form, string name, int i, string text) { Ctl(form, name, i).Text = text; }
		public static string Text(object form, string name, int i = -1) { return Ctl(form, name, i).Text; }

		/// <summary>Runs the screen's handler (of the screen's class or a base class) as a click does.</summary>
		public static void Click(Form form, string handler)
		{
			MethodInfo method = null;
			for (Type type = form.GetType(); method == null; type = type.BaseType)
				method = type.GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
			method.Invoke(form, new object[] { form, EventArgs.Empty });
		}

		public static void Click(Control c)
		{
			typeof(Control).GetMethod("OnClick", Any).Invoke(c, new object[] { EventArgs.Empty });
		}

		/// <summary>Calls the screen's method that takes these arguments.</summary>
		public static object Call(Form form, string method, params object[] args)
		{
			MethodInfo m = form.GetType().GetMethods(Any)
				.Single(x => x.Name == method && x.GetParameters().Length == args.Length && (args.Length == 0 || x.GetParameters()[0].ParameterType == typeof(object) || x.GetParameters()[0].ParameterType.IsInstanceOfType(args[0])));
			object result = null;
			WithDialogs(() => result = m.Invoke(form, args));
			return result;
		}

		public static void Invoke(Form form, string method, params object[] args) { Call(form, method, args); }

		/// <summary>Runs the action while a timer answers every modal dialog; returns the titles of those seen.</summary>
		public static List<string> WithDialogs(Action action)
		{
			bool own = _answering == null;
			Answer(true);
			try { action(); }
			finally { if (own) Answer(false); }
			return _seen;
		}

		/// <summary>Runs the action while a timer hands every open modal dialog (the program's screens too) to answer.</summary>
		public static void WithDialogs(Action action, Action<Form> answer)
		{
			using (Timer timer = new Timer { Interval = 100 })
			{
				timer.Tick += (s, e) =>
				{
					foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && f.DialogResult == DialogResult.None).ToList())
						answer(f);
				};
				timer.Start();
				action();
			}
		}

		private static void Answer(bool on)
		{
			if (on == (_answering != null))
				return;
			if (!on)
			{
				_answering.Dispose();
				_answering = null;
				return;
			}
			_seen = new List<string>();
			_answering = new Timer { Interval = 200 };
			_answering.Tick += (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
				{
					_seen.Add(f.Text);
					TestContext.Progress.WriteLine("dialog: " + f.Text + " / " + Field(f, "msgbox_text"));
					// A close prompt answered Yes would end the test run (Environment.Exit).
					if (f.Text.ToLower().Contains("close"))
						f.DialogResult = DialogResult.No;
					else
						f.DialogResult = f.Controls.Cast<Control>().Any(c => c.Text == "&Yes" || c.Text == "Yes") ? DialogResult.Yes : DialogResult.OK;
				}
			};
			_answering.Start();
		}
	}
}

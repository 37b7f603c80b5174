/*
 * Test helpers that read private fields and invoke private methods by name on the program's
 * classes, plus one that captures message boxes raised while an action runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Reaches the controls and handlers that the program's classes keep private.
    /// </summary>
    static class Reflect
    {
        /// <summary>
        /// Public, non-public, instance and static are all included so private controls and
        /// handlers are found.
        /// </summary>
        const BindingFlags all = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T get<T>(object target, string name)
        {
            // GetField on a derived type does not return private fields declared in its base
            // classes, so each base type is searched in turn.
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, all);
                if (field != null)
                    return (T)field.GetValue(target);
            }
            throw new MissingFieldException(name);
        }

        public static object call(object target, string name, params object[] args)
        {
            try
            {
                // DeclaredOnly restricts each lookup to one level, so the nearest declaration
                // walking up from the runtime type is the one invoked.
                for (var type = target.GetType(); ; type = type.BaseType)
                {
                    MethodInfo method = type.GetMethod(name, all | BindingFlags.DeclaredOnly);
                    if (method != null)
                        return method.Invoke(target, args);
                }
            }
            catch (TargetInvocationException e)
            {
                // Unwrapping the invocation exception lets tests see the handler's own exception
                // type.
                throw e.InnerException;
            }
        }
    
        /// <summary>
        /// Runs the action, answering each message box it shows, and returns their texts.
        /// </summary>
        public static List<string> messagesOf(Action action)
        {
            List<string> messages = new List<string>();
            // A Windows Forms timer ticks on the UI thread, and the modal loop of a message box
            // keeps it ticking every 50 ms while the box is open.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                // The open forms are copied first because closing a form changes the collection
                // being enumerated.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        // Mono's message box keeps its text here.
                        messages.Add(get<string>(form, "msgbox_text").Trim());
                        form.Close();
                    }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return messages;
        }
    }
}

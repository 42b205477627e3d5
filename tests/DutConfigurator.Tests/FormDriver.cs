using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace DutConfigurator.Tests
{
    /// <summary>
    /// Drives a form's handlers as a click does, and answers the message boxes they show
    /// </summary>
    public static class FormDriver
    {
        private const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, Members).GetValue(form);
        }

        public static void Set(object form, string field, object value)
        {
            form.GetType().GetField(field, Members).SetValue(form, value);
        }

        /// <summary>
        /// Call the handler and return the texts of the message boxes it showed, each closed as soon as it shows
        /// </summary>
        public static List<string> Click(object form, string handler, EventArgs args = null)
        {
            return AnswerMessageBoxes(() => form.GetType().GetMethod(handler, Members).Invoke(form, new object[] { form, args ?? EventArgs.Empty }));
        }

        public static List<string> AnswerMessageBoxes(Action action)
        {
            List<string> texts = new List<string>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
                    {
                        FieldInfo text = box.GetType().GetField("msgbox_text", Members);
                        if ((text != null) && box.Visible)
                        {
                            texts.Add((string)text.GetValue(box));
                            box.Close();
                        }
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }
    }
}

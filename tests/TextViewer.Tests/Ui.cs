using System.Reflection;

namespace Gartalia.Tests
{
    /// <summary>Reaches the forms' private members and answers the message boxes they show.</summary>
    internal static class Ui
    {
        public static object Call(object target, string method, params object?[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)!.Invoke(target, args);
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic)!.GetValue(target);
        }

        /// <summary>Runs the action, closing each modal box it opens; returns the captions of those boxes.</summary>
        public static List<string> ClosingDialogs(Action action)
        {
            var captions = new List<string>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        captions.Add(form.Text);
                        form.Close();
                    }
                };
                timer.Start();
                action();
            }
            return captions;
        }
    }
}

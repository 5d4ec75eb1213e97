/*
 * Tests both tool windows through xUnit on one dedicated STA thread: each test hands its body to
 * OnProgramThread, which queues it, waits for it and rethrows any failure. Open, Find and Raise
 * show a window, locate a named control anywhere under it and fire protected mouse handlers, so
 * the tests check title, dragging and closing without a real user.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using LanbeNo.Pestañas;
using Xunit;

// Mono's WinForms crashes when two test threads draw at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LanbeNo.Tests
{
    public class WindowTests
    {
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static WindowTests()
        {
            // One thread holds every window, as Main's does: with no main form, Mono posts the quit
            // of a message loop to the thread that first used WinForms.
            Thread program = new Thread(() =>
            {
                foreach (Action action in work.GetConsumingEnumerable())
                {
                    action();
                }
            });
            // Background, so the endless consume loop does not keep the test process alive; STA,
            // as WinForms needs.
            program.IsBackground = true;
            program.SetApartmentState(ApartmentState.STA);
            program.Start();
        }

        private static void OnProgramThread(Action test)
        {
            ExceptionDispatchInfo error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            // The catch makes sure done is set even when the test throws, so the waiting thread
            // sees the failure instead of timing out.
            work.Add(() =>
            {
                try
                {
                    test();
                }
                catch (Exception e)
                {
                    error = ExceptionDispatchInfo.Capture(e);
                }
                done.Set();
            });
            // A hung body, such as a message loop that never ends, fails here after ten seconds;
            // Throw keeps the original stack trace.
            Assert.True(done.Wait(TimeSpan.FromSeconds(10)), "the program's thread did not come back");
            error?.Throw();
        }

        private static Form Open(Type type)
        {
            Form form = (Form)Activator.CreateInstance(type);
            form.Show();
            return form;
        }

        private static Control Find(Form form, string name)
        {
            // Searches nested children too; Single throws when the name matches no control or more
            // than one.
            return form.Controls.Find(name, true).Single();
        }

        private static void Raise(Control control, string handler, MouseButtons button, int x, int y)
        {
            // OnMouseDown and OnMouseMove are protected, so reflection calls them, which raises
            // the control's MouseDown and MouseMove events.
            MethodInfo method = typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
            method.Invoke(control, new object[] { new MouseEventArgs(button, 0, x, y, 0) });
        }

        [Theory]
        [InlineData(typeof(resourcestab), "LanbeNo - Resources")]
        [InlineData(typeof(settingstab), "LanbeNo - Settings")]
        public void Opens_on_top_with_its_title(Type type, string title)
        {
            OnProgramThread(() =>
            {
                using (Form form = Open(type))
                {
                    Assert.True(form.TopMost);
                    Assert.Equal(title, Find(form, "executortabgreen").Controls.OfType<Label>().Single().Text);
                }
            });
        }

        [Theory]
        [InlineData(typeof(resourcestab))]
        [InlineData(typeof(settingstab))]
        public void Drags_by_its_strip_while_the_left_button_is_held(Type type)
        {
            OnProgramThread(() =>
            {
                using (Form form = Open(type))
                {
                    Control strip = Find(form, "executortabgreen");
                    // Pressed at (100,10) in the strip, then the cursor moves to (600,300): the
                    // window should sit at (600-100, 300-10) = (500,290).
                    Raise(strip, "OnMouseDown", MouseButtons.Left, 100, 10);
                    Cursor.Position = new Point(600, 300);
                    Raise(strip, "OnMouseMove", MouseButtons.Left, 100, 10);
                    Assert.Equal(new Point(500, 290), form.Location);

                    // With no button held, a further move must leave the window where it was.
                    Cursor.Position = new Point(700, 400);
                    Raise(strip, "OnMouseMove", MouseButtons.None, 200, 110);
                    Assert.Equal(new Point(500, 290), form.Location);
                }
            });
        }

        [Theory]
        [InlineData(typeof(resourcestab))]
        [InlineData(typeof(settingstab))]
        public void X_shows_the_backdrop_whose_closing_ends_the_program(Type type)
        {
            OnProgramThread(() =>
            {
                Form form = Open(type);
                ((Button)Find(form, "miscclose")).PerformClick();
                Assert.True(form.IsDisposed);
                fondoback back = Application.OpenForms.OfType<fondoback>().Single();
                Assert.True(back.Visible);

                // The loop Main runs ends only when closing the backdrop ends the program.
                back.BeginInvoke(new Action(back.Close));
                Application.Run();
            });
        }
    }
}

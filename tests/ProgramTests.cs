/*
 * Tests check a dog's barking result and console text, the distance between two points and a
 * circle's printed measures. Capture temporarily swaps Console.Out for a StringWriter, runs the
 * action, restores the writer and returns the captured text, and the assembly attribute stops
 * those swaps from overlapping.
 */
using System;
using System.IO;
using Xunit;

// Console.SetOut is global, so the tests that capture the console run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tests
{
    public class ProgramTests
    {
        static string Capture(Action action)
        {
            TextWriter original = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                action();
            }
            finally
            {
                // Restoring in finally means a throwing action still leaves the real console in
                // place for later tests.
                Console.SetOut(original);
            }
            return output.ToString();
        }

        [Theory]
        [InlineData('m', "Der Faulpelz lässt den Einbrecher einsacken!!!")]
        [InlineData('w', "Die Faulpelzin lässt den Einbrecher einsacken!!!")]
        public void Silent_dog_lets_the_burglar_in(char gender, string verdict)
        {
            // Starting at true means the assertion can only pass if wau_wau(0) really returned
            // false.
            bool barked = true;
            string output = Capture(() => barked = new burglerhunt.OBJ_dog("Lassie", 5, gender).wau_wau(0));

            Assert.False(barked);
            Assert.Contains("Lassie (5 Jahre alt) meldet mit: KEINEM MUCKS!!!", output);
            Assert.Contains(verdict, output);
        }

        [Theory]
        [InlineData(1, "meldet mit: wau" + "\n")]
        [InlineData(3, "meldet mit: wau, wau, wau" + "\n")]
        public void Barking_dog_barks_the_given_times(int amount, string barks)
        {
            // Starting at false means the assertion proves wau_wau returned true.
            bool barked = false;
            string output = Capture(() => barked = new burglerhunt.OBJ_dog("Cerberus", 20, 'm').wau_wau(amount));

            Assert.True(barked);
            // The trailing newline makes the match exact, so three barks cannot satisfy the
            // single-bark case; Replace adapts it to the platform's line ending.
            Assert.Contains(barks.Replace("\n", Environment.NewLine), output);
            Assert.DoesNotContain("KEINEM MUCKS", output);
        }

        [Fact]
        public void Distance_is_the_length_between_the_end_points()
        {
            dot_and_distance.OBJ_distance distance = new dot_and_distance.OBJ_distance(
                new dot_and_distance.OBJ_dot(1, 2), new dot_and_distance.OBJ_dot(4, -2));

            // From (1, 2) to (4, -2) the legs are 3 and -4, so the length is sqrt(9 + 16) = 5.
            Assert.Equal(5.0, distance.distance_length());
        }

        [Fact]
        public void Circle_shows_area_perimeter_and_diameter_of_the_new_radius()
        {
            simple_circle.OBJ_circle circle = new simple_circle.OBJ_circle(1);
            // Changing the radius after construction checks that the output uses 2 rather than 1:
            // area π·2² = 4π, perimeter 2π·2 = 4π, diameter 4.
            circle.Radius = 2;

            string output = Capture(circle.calc_and_show_all);

            Assert.Contains("Der Kreis hat die Fläche: " + 4 * Math.PI, output);
            Assert.Contains("Der Kreis hat den Umfang: " + 4 * Math.PI, output);
            Assert.Contains("Der Kreis hat den Durchmesser: " + 4.0, output);
        }
    }
}

/*
 * Steps a UI Text through a fixed, numbered list of facts, one step for each press of q. The
 * public counter fact picks the entry: it is raised first, then compared against each number, and
 * the matching branch logs a line and sets the label. After the highest number the counter wraps
 * to 0, so the cycle starts over at fact 1. Until the first press, the label keeps whatever text
 * it has in the scene.
 */
using UnityEngine.UI;
using UnityEngine;

public class FactTxtScript : MonoBehaviour
{
    /// <summary>
    /// Number of the fact shown last, and 0 before any press. It is public, so a start value can be
    /// set in the Inspector: a value of 5 makes the first press show fact 6.
    /// </summary>
    public int fact;
    /// <summary>
    /// Receives each fact. It must be assigned in the Inspector, or the first q press throws when
    /// the text is set.
    /// </summary>
    public Text FactText111;


    void Update()
    {
        // GetKeyDown is true only on the frame Q goes down, so each press advances one fact.
        if (Input.GetKeyDown("q"))
        {
            // Raised before the checks, so the number tested below is the fact to show on this
            // press; starting from 0, the first press shows fact 1.
            fact++;
            // Matches only when the counter was -1 before this press, since it has just been
            // raised.
            if (fact == 0)
            {
                Debug.Log("Press Q");
                FactText111.text = "Every time you press Q a new fact will appear here!";
            }
            // The checks are separate ifs, but at most one can match, because the counter does not
            // change again until the wrap at the end.
            if (fact == 1)
            {
                Debug.Log("The ISS is a partally self sustainable structure.");
                FactText111.text = "80% of the water on the ISS is recycled.";
            }
            if (fact == 2)
            {
                Debug.Log("Food waste in a landfill creates methane gas");
                FactText111.text = "Food waste in a landfill creates methane gas.";
            }
            // From this entry on, each branch logs the same fixed line, so only the label text
            // tells the entries apart.
            if (fact == 3)
            {
                Debug.Log("Hi");
                FactText111.text = "Cities produce over 70% of the co2 in the air.";
            }
            if (fact == 4)
            {
                Debug.Log("Hi");
                FactText111.text = "Chicago has the largest carbon footprint.";
            }
            if (fact == 5)
            {
                Debug.Log("Hi");
                FactText111.text = "The amosphere gains 40 billion tons of carbon dioxide (CO2) a year.";
            }
            if (fact == 6)
            {
                Debug.Log("Hi");
                FactText111.text = "57 million straws are used every day in Canada.";
            }
            if (fact == 7)
            {
                Debug.Log("Hi");
                FactText111.text = "If we do not take action within 12 years global warming could be irreversable.";
            }
            if (fact == 8)
            {
                Debug.Log("Hi");
                FactText111.text = "By 2100 the average temperature will rise 5 degrees celcius.";
            }
            if (fact == 9)
            {
                Debug.Log("Hi");
                FactText111.text = "9% of the earth’s forests are in Canada.";
            }
            if (fact == 10)
            {
                Debug.Log("Hi");
                FactText111.text = "Volcanic activity is a natural cause of climate change.";
            }
            if (fact == 11)
            {
                Debug.Log("Hi");
                FactText111.text = "Calgary was the first city in Canada to use 100% wind power to run its light-rail public transit system.";
            }
            if (fact == 12)
            {
                Debug.Log("Hi");
                FactText111.text = "Homes and buildings that produce as much energy as they use are called Net-zero energy-ready buildings.";
            }
            if (fact == 13)
            {
                Debug.Log("Hi");
                FactText111.text = "80% of Canada’s electricity comes from sources that do not release emissions!";
            }
            if (fact == 14)
            {
                Debug.Log("Hi");
                FactText111.text = "Transportation causes 23% of Canadas greenhouse gas emissions.";
            }
            if (fact == 15)
            {
                Debug.Log("Hi");
                FactText111.text = "To make transportation cleaner we can walk, ride a bike, use public transit or drive an electric-power vehicle.";
            }
            if (fact == 16)
            {
                Debug.Log("Hi");
                FactText111.text = "Renewable energy can come from sunlight, wind, or water.";
            }
            if (fact == 17)
            {
                Debug.Log("Hi");
                FactText111.text = "Appliances with ENERGY STAR ratings usually use at least 20% less energy. This means savings for your family and protection for the environment.";
            }
            if (fact == 18)
            {
                Debug.Log("Hi");
                FactText111.text = "Scientists use models to make projections of future climate - Canada’s rate of surface warming is more than twice the global rate.";
            }
            if (fact == 19)
            {
                Debug.Log("Hi");
                FactText111.text = "More than a million species face potential extinction as a result of disappearing habitats, changing ecosystems, and acidifying oceans.";
            }
            if (fact == 20)
            {
                Debug.Log("Hi");
                FactText111.text = "Indonesia will move its capital city as its current one is sinking due to climate change.";
            }
            if (fact == 21)
            {
                Debug.Log("Hi");
                FactText111.text = "The temperature of a Sea Turtle nest determines if the eggs will be male or female - rising temperature = more females than males.";
            }
            if (fact == 22)
            {
                Debug.Log("Hi");
                FactText111.text = "Greenhouse gases include Carbon Dioxide (CO2), and Methane (CH4).";
            }
            if (fact == 23)
            {
                Debug.Log("Hi");
                FactText111.text = "Most of the increase in global temperatures since 1950 has been caused by human activity.";
            }
            if (fact == 24)
            {
                Debug.Log("Hi");
                FactText111.text = "In 1910, the Glacier National Park in Montana had 150 glaciers, in 2017, this number had dropped to 26.";
            }
            if (fact == 25)
            {
                Debug.Log("Hi");
                FactText111.text = "416 part\u200Bs per million is the concentration of CO2 in our atmosphere.";
            }
            // The bound check below runs after this branch in the same press, so this text is set
            // before the counter is reset.
            if (fact == 26)
            {
                Debug.Log("Hi");
                FactText111.text = "Climate scientists say that sand shortages is one of the greatest sustainability challenges of the 21st century";
            }
            // Keep this bound equal to the highest numbered fact when adding one. After the last
            // fact the counter goes back to 0, so the next advance shows fact 1 again.
            if (fact >= 26)
            {
                // A counter above 26, such as 30 set in the Inspector, becomes 31, matches no
                // branch, leaves the label unchanged and is reset here, so the following press
                // shows fact 1.
                fact = 0;
            }
        }
    }

    }

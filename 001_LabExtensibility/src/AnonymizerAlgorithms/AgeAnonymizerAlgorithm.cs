/*
 * Replaces a person's age with the five-year range that contains it, copying all other fields into
 * a new Person.
 */
using System;
using System.Linq;
using System.Security.Principal;

namespace Lab_Extensibility.AnonymizerAlgorithms
{
    public class AgeAnonymizerAlgorithm : IAnonymizerAlgorithm
    {
        public Person Anonymize(Person person)
        {
            // A missing age returns the same instance unchanged rather than a copy.
            if (String.IsNullOrEmpty(person.Age))
            {
                return person;
            }
            else
            {
                // Non-numeric text makes Int32.Parse throw FormatException. For example, 57 gives
                // 57/5 = 11, so min is 55 and max is 60, and the result is "55-60".
                int age = Int32.Parse(person.Age);
                int min = (age / 5) * 5;
                int max = (age / 5 + 1) * 5;
                string ageString = $"{min}-{max}";
                return new Person
                {
                    FirstName = person.FirstName,
                    LastName = person.LastName,
                    CompanyName = person.CompanyName,
                    Address = person.Address,
                    City = person.City,
                    State = person.State,
                    Age = ageString,
                    Weight = person.Weight,
                    Decease = person.Decease
                };
            }
        }

        public string GetAnonymizerDescription()
        {
            return "Age from 5 years: 55 -> 50-55, 57 -> 55-60";
        }
    }
}

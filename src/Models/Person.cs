/*
 * The person model that forms bind to. Its data-annotation attributes drive the ModelState checks
 * in the person controller.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace MvcDemo1.Models
{
    public class Person
    {
        private int id;
        private string name;
        private int age;
        private string additionalInfo;

        [Required(ErrorMessage = "ID is required")]
        public int ID { get { return id; } set { id = value; } }

        [Required(ErrorMessage = "Name is required")]
        public string Name { get { return name; } set { name = value; } }

        /// <summary>
        /// The range is inclusive, so 15 and 100 pass while 14 or 101 makes ModelState invalid.
        /// </summary>
        [Required(ErrorMessage = "Age is required")]
        [Range(15, 100, ErrorMessage = "Must be between 15 and 100")]
        public int Age { get { return age; } set { age = value; } }

        public string AdditionalInfo { get { return additionalInfo; } set { additionalInfo = value; } }
    }
}

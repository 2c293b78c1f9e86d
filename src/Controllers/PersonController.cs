/*
 * Serves list, create, details, edit and delete pages over an in-memory list of people. The list
 * is static, so every request and controller instance shares it for the application's lifetime.
 * Each access to it locks on the list itself.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using MvcDemo1.Models;

namespace MvcDemo1.Controllers
{
    public class PersonController : Controller
    {
        private static List<Person> persons = new List<Person>();

        public ActionResult Index()
        {
            ViewData["header"] = "Person list";
            // ToArray copies the list under the lock, so the view enumerates a snapshot that later
            // changes cannot alter.
            lock (persons)
                return View(persons.ToArray());
        }

        public ActionResult Create()
        {
            return View();
        }

        [HttpPost]
        public ActionResult Create(Person p)
        {
            // On failed binding or validation, such as Age 12, the form is shown again with the
            // entered values and errors, and nothing is stored.
            if (ModelState.IsValid == false)
                return View("Create", p);

            lock (persons)
                persons.Add(p);
            return RedirectToAction("Index");
        }

        /// <summary>
        /// The Person is bound from the request, not looked up. For example,
        /// /Person/Details/3?Name=x&amp;Age=20 shows ID 3, whether or not it is stored.
        /// </summary>
        public ActionResult Details(Person p)
        {
            return View(p);
        }

        public ActionResult Edit(int id)
        {
            Person p = new Person();

            // Fields are copied, so the form edits a copy. An unknown ID leaves a blank Person
            // with ID 0, and duplicate IDs let the last match win.
            lock (persons)
            foreach (Person x in persons)
            {
                if (x.ID == id)
                {
                    p.ID = x.ID;
                    p.Name = x.Name;
                    p.Age = x.Age;
                    p.AdditionalInfo = x.AdditionalInfo;
                }
            }
            return View(p);
        }

        [HttpPost]
        public ActionResult Edit(Person p)
        {
            if (ModelState.IsValid == false)
                return View("Edit", p);

            lock (persons)
            foreach (Person x in persons)
            {
                // Every entry with this ID is updated. An unknown ID changes nothing and still
                // redirects.
                if (x.ID == p.ID)
                {
                    x.Name = p.Name;
                    x.Age = p.Age;
                    x.AdditionalInfo = p.AdditionalInfo;
                }
            }
            return RedirectToAction("Index");
        }

        public ActionResult Delete(int id)
        {
            lock (persons)
            foreach (Person p in persons)
            {
                if (p.ID == id)
                {
                    // The break is required because enumerating a List after Remove throws, so
                    // only the first match is removed.
                    persons.Remove(p);
                    break;
                }
            }
            return RedirectToAction("Index");
        }
    }
}

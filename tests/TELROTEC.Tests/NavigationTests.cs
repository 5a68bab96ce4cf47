using System;
using System.Collections.Generic;
using System.Linq;
using PhoneHost;
using TELROTEC.MyFormsSub;
using TELROTEC.Views;
using TELROTEC.Views.My_Library_Documents;
using Xamarin.Forms;
using Xunit;

namespace TELROTEC.Tests
{
    public class NavigationTests : PhoneTest
    {
        /// <summary>
        /// Maps each home tile's text to the page class it should push. BackArrows uses the same
        /// keys as the tiles to tap from HomePage.
        /// </summary>
        static readonly Dictionary<string, Type> Sections = new Dictionary<string, Type>
        {
            ["My Library"] = typeof(MyLibrary),
            ["My Forms"] = typeof(MyForms),
            ["My Analytics"] = typeof(MyAnalytics),
            ["My GSE"] = typeof(MyGSE),
            ["My Links"] = typeof(MyLinks),
        };

        /// <summary>
        /// Maps each My Forms tile's text to its page class. The keys are compared with Tiles() as
        /// a sequence, so the order written here must match the order on screen.
        /// </summary>
        static readonly Dictionary<string, Type> FormPages = new Dictionary<string, Type>
        {
            ["Quality"] = typeof(QASF),
            ["Quality Assurance"] = typeof(QAF),
            ["Technology"] = typeof(TechnologyF),
            ["Safety"] = typeof(SafetyF),
            ["Staff Transport"] = typeof(StaffTransportF),
            ["Training"] = typeof(TrainingF),
            ["Operations"] = typeof(OperationsF),
        };

        [Fact]
        public void Start_ShowsVMVPageInsideANavigationPage()
        {
            var app = Start(signedIn: false);

            // MainPage must be a NavigationPage, because Phone.Load hooks Pushed and Popped only
            // in that case.
            Assert.IsType<VMVPage>(Assert.IsType<NavigationPage>(app.MainPage).CurrentPage);
        }

        [Fact]
        public void Continue_WithACachedAccount_OpensHome()
        {
            Start(signedIn: true);

            Tap("Continue");

            Shown<HomePage>();
        }

        [Fact]
        public void Continue_WithNoAccount_OpensSignIn()
        {
            Start(signedIn: false);

            Tap("Continue");

            Shown<LoginPage>();
        }

        [Fact]
        public void HomeTiles_OpenTheirSections()
        {
            foreach (var section in Sections)
            {
                // The app restarts for each section because the previous tap left that section on
                // top of the stack.
                Start(signedIn: true);
                Tap("Continue", section.Key);

                Assert.IsType(section.Value, Phone.Shown);
            }
        }

        [Fact]
        public void MyLibraryTiles_OpenTheirDepartmentDocuments()
        {
            var departments = new Dictionary<string, (Type, string)>
            {
                ["Baggage"] = (typeof(Baggage), "https://documents.example/sites/technology/baggage"),
                ["Cargo"] = (typeof(Cargo), "https://documents.example/sites/technology/cargo"),
                ["Commercial"] = (typeof(Commercial), "https://documents.example/sites/technology/commercial"),
                ["Corporate"] = (typeof(Corporate), "https://documents.example/sites/technology/corporate"),
                ["Finance"] = (typeof(Finance), "https://documents.example/sites/technology/finance"),
                ["HR & Admin"] = (typeof(HRA), "https://documents.example/sites/technology/hra"),
                ["Passenger"] = (typeof(Passenger), "https://documents.example/sites/technology/passenger"),
                ["Procurement"] = (typeof(Procurement), "https://documents.example/sites/technology/procurement"),
                ["Quality Assurance & Safety Management"] = (typeof(QAS), "https://documents.example/sites/technology/qas"),
                ["Ramp"] = (typeof(Ramp), "https://documents.example/sites/technology/ramp"),
                ["Security"] = (typeof(Security), "https://documents.example/library/security?share=SHARE_LINK_PLACEHOLDER"),
                ["Technology"] = (typeof(Technology), "https://documents.example/library/technology?share=SHARE_LINK_PLACEHOLDER"),
            };
            Start(signedIn: true);
            Tap("Continue", "My Library");
            // Comparing the keys with Tiles() checks both the tile texts and their order on the
            // page.
            Assert.Equal(departments.Keys, Tiles());

            foreach (var department in departments)
            {
                Start(signedIn: true);
                Tap("Continue", "My Library", department.Key);

                Assert.IsType(department.Value.Item1, Phone.Shown);
                // WebAddress expects exactly one WebView on the page, because Single throws if
                // there is none or more than one.
                Assert.Equal(department.Value.Item2, WebAddress());
            }
        }

        [Fact]
        public void MyFormsTiles_OpenTheirFormPages()
        {
            Start(signedIn: true);
            Tap("Continue", "My Forms");
            Assert.Equal(FormPages.Keys, Tiles());

            foreach (var category in FormPages)
            {
                Start(signedIn: true);
                Tap("Continue", "My Forms", category.Key);

                Assert.IsType(category.Value, Phone.Shown);
            }
        }

        [Fact]
        public void FormTiles_EachOpenTheirOwnFormInTheBrowser()
        {
            // Gathers the form addresses of every category, so the end of the test can check the
            // total and that no address repeats.
            var opened = new List<string>();
            foreach (var category in FormPages.Keys)
            {
                Start(signedIn: true);
                Tap("Continue", "My Forms", category);
                var tiles = Tiles();
                // Start points the console at the same writer each time, so output builds up
                // across categories. The count taken here marks where this category's lines begin.
                int before = Opened().Count;

                foreach (var tile in tiles)
                    Tap(tile);

                var forms = Opened().Skip(before).ToList();
                Assert.Equal(tiles.Count, forms.Count);
                Assert.All(forms, form => Assert.StartsWith("https://apps.powerapps.com/play/", form));
                opened.AddRange(forms);
            }
            // Expects 49 form tiles summed over the seven categories, so adding or removing a form
            // changes this number.
            Assert.Equal(49, opened.Count);
            // When the distinct count equals the full count, no two tiles open the same address.
            Assert.Equal(opened.Count, opened.Distinct().Count());
        }

        [Fact]
        public void BackArrows_ReturnSectionsHomeAndFormsToMyForms()
        {
            foreach (var section in Sections.Keys)
            {
                Start(signedIn: true);
                Tap("Continue");
                var home = Shown<HomePage>();
                // The back arrow must pop to the same HomePage instance rather than push a new
                // one, which Assert.Same checks.
                Tap(section, "BackArrow.png");
                Assert.Same(home, Phone.Shown);
            }
            foreach (var category in FormPages.Keys)
            {
                Start(signedIn: true);
                Tap("Continue", "My Forms");
                var forms = Shown<MyForms>();
                // Each form page's back arrow must return to the MyForms instance that opened it.
                Tap(category, "BackArrow.png");
                Assert.Same(forms, Phone.Shown);
            }
        }

        [Fact]
        public void MyAnalytics_ShowsPowerBiUnderItsHeader()
        {
            Start(signedIn: true);
            Tap("Continue", "My Analytics");

            Assert.Contains("My Analytics", Labels());
            // The page must show its header label and a WebView pointing at the Power BI groups
            // address.
            Assert.Equal("https://app.powerbi.com/groups", WebAddress());
        }
    }
}

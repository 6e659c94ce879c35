/*
 * Exposes text stored in an embedded resource named CreateHRU.strings_cs as static string
 * properties. The first read of any property goes through ResourceManager, which builds one
 * System.Resources.ResourceManager bound to this class's assembly, stores it, and hands it out on
 * every later read. Each string property passes its own fixed key and the shared resourceCulture
 * field to GetString. Setting Culture once therefore redirects every later lookup, while leaving
 * it null makes each read follow the calling thread's CurrentUICulture. No string is kept here, so
 * each property read is a fresh lookup that reflects any culture change made since the previous
 * one.
 */
namespace CreateHRU {
    /// <summary>
    /// StronglyTypedResourceBuilder emits one static property per string entry of the resource file
    /// it reads and names each after its key, so the properties below mirror that file's entries.
    /// The debugger and compiler-generated attributes that follow make a debugger running with Just
    /// My Code step over these members, and let analyzers treat the class as generated.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class strings_cs {
        
        /// <summary>
        /// Holds the one ResourceManager shared by every property. It stays null until the
        /// ResourceManager getter first runs and is never cleared afterwards, so the base name and
        /// assembly chosen at that moment serve all later lookups for the life of the process.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Culture override shared by all lookups in this class. While it is null, GetString uses
        /// the calling thread's CurrentUICulture at the moment of each read, so two threads with
        /// different UI cultures can get different text from the same property. Once it is set,
        /// every thread gets text for that one culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// Every member is static, so an instance carries no state and no lookup needs one. CA1811
        /// reports private code with no callers, and the attribute keeps that report from firing on
        /// this empty constructor.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal strings_cs() {
        }
        
        ///<summary>
        ///  Returns the cached ResourceManager instance used by this class.
        ///</summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            // Builds the manager lazily. The first read of any string property lands here, creates
            // the manager and stores it, and every later read returns the stored one. Resources
            // are located only when a string is first requested, not when the type loads.
            get {
                // Compares the reference itself, so the test is a plain null check with no
                // operator overloads involved. For example, on the first read resourceMan is null
                // and the branch runs; on the second read it holds the instance and the branch is
                // skipped.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must equal the embedded resource's name without its .resources
                    // suffix, here the namespace plus the class name. The manager looks for the
                    // neutral resources in the assembly that holds this class and for other
                    // cultures in satellite assemblies. Construction loads nothing yet, so a wrong
                    // base name only shows up at the first GetString, as a
                    // MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CreateHRU.strings_cs", typeof(strings_cs).Assembly);
                    // Nothing locks this step, so two threads making the first read together may
                    // each build a manager. The later assignment replaces the earlier one, and
                    // because both were built from the same base name and assembly, either returns
                    // the same strings.
                    resourceMan = temp;
                }
                // Callers may also use this instance directly, for example to call GetString with
                // a key that has no property here. Such a call follows the same culture fallback
                // and returns null for an absent key in the same way.
                return resourceMan;
            }
        }
        
        ///<summary>
        ///  Overrides the current thread's CurrentUICulture property for all
        ///  resource lookups using this strongly typed resource class.
        ///</summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                // Returns null until something assigns Culture. Null means lookups are following
                // each thread's CurrentUICulture rather than one fixed culture.
                return resourceCulture;
            }
            set {
                // The value is stored unchecked and takes effect from the next property read.
                // Assigning null restores per-thread culture. Strings that callers fetched earlier
                // keep their old text, so anything displayed before the change must be read again
                // to follow it.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// The leading underscore keeps the identifier legal, because for is a C# keyword. The key
        /// passed to GetString carries the same underscore, so the resource entry itself must be
        /// named _for, not for.
        /// </summary>
        internal static string _for {
            get {
                // GetString searches the requested culture, then its parent cultures, then the
                // neutral resources in the main assembly, and returns the first match. It returns
                // null when no culture in that chain holds the key. It throws
                // MissingManifestResourceException when no resources for the base name can be
                // found at all.
                return ResourceManager.GetString("_for", resourceCulture);
            }
        }
        
        /// <summary>
        /// Uses the same keyword workaround as _for: in is reserved, so both the property and its
        /// resource key are spelled _in.
        /// </summary>
        internal static string _in {
            get {
                return ResourceManager.GetString("_in", resourceCulture);
            }
        }
        
        /// <summary>
        /// Worked fallback: with Culture set to de-AT, reading this property tries a de-AT
        /// satellite, then de, then the neutral resources, so a translation present only under de
        /// is still found. With Culture null and a thread UI culture of en-US, the chain is en-US,
        /// en, then neutral.
        /// </summary>
        internal static string allwritten {
            get {
                return ResourceManager.GetString("allwritten", resourceCulture);
            }
        }
        
        /// <summary>
        /// If no culture in the chain holds this key, the property yields null. String
        /// concatenation treats that null as empty text, but string.Format throws
        /// ArgumentNullException when given null as its format. An absent entry therefore shows up
        /// differently depending on how the result is used.
        /// </summary>
        internal static string and {
            get {
                return ResourceManager.GetString("and", resourceCulture);
            }
        }
        
        internal static string andsoil {
            get {
                return ResourceManager.GetString("andsoil", resourceCulture);
            }
        }
        
        internal static string andwidth {
            get {
                return ResourceManager.GetString("andwidth", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nothing is kept per property, so each read repeats the lookup by key. A loop that reads
        /// the same string many times pays for that lookup every time, but it also picks up any
        /// Culture change made between reads.
        /// </summary>
        internal static string annualmeans {
            get {
                return ResourceManager.GetString("annualmeans", resourceCulture);
            }
        }
        
        /// <summary>
        /// Properties follow the keys in case-insensitive alphabetical order, as April shows here
        /// between annualmeans and areaha. The order has no effect at run time, so a new entry can
        /// sit anywhere in the class.
        /// </summary>
        internal static string April {
            get {
                return ResourceManager.GetString("April", resourceCulture);
            }
        }
        
        internal static string areaha {
            get {
                return ResourceManager.GetString("areaha", resourceCulture);
            }
        }
        
        internal static string areahac {
            get {
                return ResourceManager.GetString("areahac", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys are matched exactly, including case, because the manager's IgnoreCase is left at
        /// its default of false. The resource entry must therefore be spelled asdouble in lower
        /// case.
        /// </summary>
        internal static string asdouble {
            get {
                return ResourceManager.GetString("asdouble", resourceCulture);
            }
        }
        
        internal static string astype {
            get {
                return ResourceManager.GetString("astype", resourceCulture);
            }
        }
        
        internal static string asusersoil {
            get {
                return ResourceManager.GetString("asusersoil", resourceCulture);
            }
        }
        
        internal static string atpos {
            get {
                return ResourceManager.GetString("atpos", resourceCulture);
            }
        }
        
        internal static string August {
            get {
                return ResourceManager.GetString("August", resourceCulture);
            }
        }
        
        internal static string basin {
            get {
                return ResourceManager.GetString("basin", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and cannotconvertnodata2 below are separate entries fetched by separate
        /// lookups. Nothing ties the two together, so one can be absent and return null while the
        /// other resolves.
        /// </summary>
        internal static string cannotconvertnodata1 {
            get {
                return ResourceManager.GetString("cannotconvertnodata1", resourceCulture);
            }
        }
        
        internal static string cannotconvertnodata2 {
            get {
                return ResourceManager.GetString("cannotconvertnodata2", resourceCulture);
            }
        }
        
        internal static string cannotparse {
            get {
                return ResourceManager.GetString("cannotparse", resourceCulture);
            }
        }
        
        internal static string cells {
            get {
                return ResourceManager.GetString("cells", resourceCulture);
            }
        }
        
        internal static string chanlengthfrom {
            get {
                return ResourceManager.GetString("chanlengthfrom", resourceCulture);
            }
        }
        
        /// <summary>
        /// The manager keeps each culture's resource set after loading it the first time. Reading
        /// this or any other property again in the same culture reuses that set instead of reading
        /// the embedded resource or satellite assembly a second time.
        /// </summary>
        internal static string chooseanimationvariable {
            get {
                return ResourceManager.GetString("chooseanimationvariable", resourceCulture);
            }
        }
        
        internal static string choosesaveoranimate {
            get {
                return ResourceManager.GetString("choosesaveoranimate", resourceCulture);
            }
        }
        
        internal static string choosesavevariable {
            get {
                return ResourceManager.GetString("choosesavevariable", resourceCulture);
            }
        }
        
        internal static string choosesummaryoption {
            get {
                return ResourceManager.GetString("choosesummaryoption", resourceCulture);
            }
        }
        
        internal static string circularfrom {
            get {
                return ResourceManager.GetString("circularfrom", resourceCulture);
            }
        }
        
        internal static string colorbreakconvfail {
            get {
                return ResourceManager.GetString("colorbreakconvfail", resourceCulture);
            }
        }
        
        internal static string colorfail {
            get {
                return ResourceManager.GetString("colorfail", resourceCulture);
            }
        }
        
        /// <summary>
        /// If the entry stored under this key is not a string, for example an image, GetString
        /// throws InvalidOperationException instead of returning it. Every property here assumes
        /// that its entry is a string.
        /// </summary>
        internal static string completed {
            get {
                return ResourceManager.GetString("completed", resourceCulture);
            }
        }
        
        internal static string convlatlonfail {
            get {
                return ResourceManager.GetString("convlatlonfail", resourceCulture);
            }
        }
        
        internal static string convutmfail {
            get {
                return ResourceManager.GetString("convutmfail", resourceCulture);
            }
        }
        
        internal static string dailymeans {
            get {
                return ResourceManager.GetString("dailymeans", resourceCulture);
            }
        }
        
        internal static string dataforlanduse {
            get {
                return ResourceManager.GetString("dataforlanduse", resourceCulture);
            }
        }
        
        internal static string December {
            get {
                return ResourceManager.GetString("December", resourceCulture);
            }
        }
        
        internal static string detaileddist {
            get {
                return ResourceManager.GetString("detaileddist", resourceCulture);
            }
        }
        
        internal static string difftimesteps {
            get {
                return ResourceManager.GetString("difftimesteps", resourceCulture);
            }
        }
        
        internal static string domhruoption {
            get {
                return ResourceManager.GetString("domhruoption", resourceCulture);
            }
        }
        
        internal static string domoption {
            get {
                return ResourceManager.GetString("domoption", resourceCulture);
            }
        }
        
        internal static string duplicatedin {
            get {
                return ResourceManager.GetString("duplicatedin", resourceCulture);
            }
        }
        
        internal static string elev {
            get {
                return ResourceManager.GetString("elev", resourceCulture);
            }
        }
        
        internal static string elevreport {
            get {
                return ResourceManager.GetString("elevreport", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading this property on a thread whose UI culture has no satellite assembly is not an
        /// error. The lookup falls through to the neutral resources, and only a key that is absent
        /// there too gives null.
        /// </summary>
        internal static string exception {
            get {
                return ResourceManager.GetString("exception", resourceCulture);
            }
        }
        
        internal static string February {
            get {
                return ResourceManager.GetString("February", resourceCulture);
            }
        }
        
        /// <summary>
        /// The @ marks a verbatim identifier and is not part of the name, so callers write
        /// strings_cs.field. The key passed to GetString is the plain text field, without the @.
        /// </summary>
        internal static string @field {
            get {
                return ResourceManager.GetString("field", resourceCulture);
            }
        }
        
        /// <summary>
        /// fieldasdouble, fieldasint and fieldasstring are three distinct keys. Each property
        /// returns only its own entry, so editing the text of one leaves the other two as they
        /// were.
        /// </summary>
        internal static string fieldasdouble {
            get {
                return ResourceManager.GetString("fieldasdouble", resourceCulture);
            }
        }
        
        internal static string fieldasint {
            get {
                return ResourceManager.GetString("fieldasint", resourceCulture);
            }
        }
        
        internal static string fieldasstring {
            get {
                return ResourceManager.GetString("fieldasstring", resourceCulture);
            }
        }
        
        internal static string forhru {
            get {
                return ResourceManager.GetString("forhru", resourceCulture);
            }
        }
        
        internal static string forvar {
            get {
                return ResourceManager.GetString("forvar", resourceCulture);
            }
        }
        
        internal static string ha {
            get {
                return ResourceManager.GetString("ha", resourceCulture);
            }
        }
        
        internal static string haltedat {
            get {
                return ResourceManager.GetString("haltedat", resourceCulture);
            }
        }
        
        internal static string hascols {
            get {
                return ResourceManager.GetString("hascols", resourceCulture);
            }
        }
        
        internal static string hasdownstream {
            get {
                return ResourceManager.GetString("hasdownstream", resourceCulture);
            }
        }
        
        /// <summary>
        /// HRU and HRUs below differ only by a final s and are separate keys. Because lookup is
        /// case-sensitive, an entry named hru would not satisfy this property.
        /// </summary>
        internal static string HRU {
            get {
                return ResourceManager.GetString("HRU", resourceCulture);
            }
        }
        
        internal static string HRUs {
            get {
                return ResourceManager.GetString("HRUs", resourceCulture);
            }
        }
        
        internal static string illegalnumsteps {
            get {
                return ResourceManager.GetString("illegalnumsteps", resourceCulture);
            }
        }
        
        internal static string inbasin {
            get {
                return ResourceManager.GetString("inbasin", resourceCulture);
            }
        }
        
        internal static string incomplete {
            get {
                return ResourceManager.GetString("incomplete", resourceCulture);
            }
        }
        
        internal static string infirsttworecs {
            get {
                return ResourceManager.GetString("infirsttworecs", resourceCulture);
            }
        }
        
        internal static string inletoutletignored {
            get {
                return ResourceManager.GetString("inletoutletignored", resourceCulture);
            }
        }
        
        internal static string intable {
            get {
                return ResourceManager.GetString("intable", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each month from January through December has its own key and property. This class offers
        /// no lookup by month number, so code that starts from a number must pick the matching
        /// property itself.
        /// </summary>
        internal static string January {
            get {
                return ResourceManager.GetString("January", resourceCulture);
            }
        }
        
        internal static string July {
            get {
                return ResourceManager.GetString("July", resourceCulture);
            }
        }
        
        internal static string June {
            get {
                return ResourceManager.GetString("June", resourceCulture);
            }
        }
        
        internal static string landuse {
            get {
                return ResourceManager.GetString("landuse", resourceCulture);
            }
        }
        
        internal static string landusec {
            get {
                return ResourceManager.GetString("landusec", resourceCulture);
            }
        }
        
        /// <summary>
        /// A getter's only side effect is creating the shared manager on the very first read. Apart
        /// from that, reading a property changes no state, so reading it repeatedly or in any order
        /// gives the same result for the same culture.
        /// </summary>
        internal static string landusesexempt {
            get {
                return ResourceManager.GetString("landusesexempt", resourceCulture);
            }
        }
        
        internal static string latitude {
            get {
                return ResourceManager.GetString("latitude", resourceCulture);
            }
        }
        
        internal static string linknum {
            get {
                return ResourceManager.GetString("linknum", resourceCulture);
            }
        }
        
        internal static string March {
            get {
                return ResourceManager.GetString("March", resourceCulture);
            }
        }
        
        internal static string maxelev {
            get {
                return ResourceManager.GetString("maxelev", resourceCulture);
            }
        }
        
        internal static string maxima {
            get {
                return ResourceManager.GetString("maxima", resourceCulture);
            }
        }
        
        internal static string May {
            get {
                return ResourceManager.GetString("May", resourceCulture);
            }
        }
        
        internal static string meanelev {
            get {
                return ResourceManager.GetString("meanelev", resourceCulture);
            }
        }
        
        internal static string minarea {
            get {
                return ResourceManager.GetString("minarea", resourceCulture);
            }
        }
        
        internal static string mincroppercent {
            get {
                return ResourceManager.GetString("mincroppercent", resourceCulture);
            }
        }
        
        internal static string minelev {
            get {
                return ResourceManager.GetString("minelev", resourceCulture);
            }
        }
        
        internal static string minhruarea {
            get {
                return ResourceManager.GetString("minhruarea", resourceCulture);
            }
        }
        
        internal static string minima {
            get {
                return ResourceManager.GetString("minima", resourceCulture);
            }
        }
        
        internal static string minslopepercent {
            get {
                return ResourceManager.GetString("minslopepercent", resourceCulture);
            }
        }
        
        internal static string minsoilpercent {
            get {
                return ResourceManager.GetString("minsoilpercent", resourceCulture);
            }
        }
        
        internal static string monthlymeans {
            get {
                return ResourceManager.GetString("monthlymeans", resourceCulture);
            }
        }
        
        internal static string muid {
            get {
                return ResourceManager.GetString("muid", resourceCulture);
            }
        }
        
        internal static string multoption {
            get {
                return ResourceManager.GetString("multoption", resourceCulture);
            }
        }
        
        internal static string negativein {
            get {
                return ResourceManager.GetString("negativein", resourceCulture);
            }
        }
        
        /// <summary>
        /// Both the property and the key are No with a capital N. With case-sensitive lookup, an
        /// entry named no would leave this property returning null.
        /// </summary>
        internal static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        internal static string noaddfield {
            get {
                return ResourceManager.GetString("noaddfield", resourceCulture);
            }
        }
        
        internal static string noaddshape {
            get {
                return ResourceManager.GetString("noaddshape", resourceCulture);
            }
        }
        
        internal static string nobasin {
            get {
                return ResourceManager.GetString("nobasin", resourceCulture);
            }
        }
        
        internal static string nobasinforlink {
            get {
                return ResourceManager.GetString("nobasinforlink", resourceCulture);
            }
        }
        
        internal static string nobasinforswat {
            get {
                return ResourceManager.GetString("nobasinforswat", resourceCulture);
            }
        }
        
        internal static string nobasinshape {
            get {
                return ResourceManager.GetString("nobasinshape", resourceCulture);
            }
        }
        
        internal static string noclose {
            get {
                return ResourceManager.GetString("noclose", resourceCulture);
            }
        }
        
        internal static string noclosehrusshapefile {
            get {
                return ResourceManager.GetString("noclosehrusshapefile", resourceCulture);
            }
        }
        
        internal static string nocloseshapefile {
            get {
                return ResourceManager.GetString("nocloseshapefile", resourceCulture);
            }
        }
        
        internal static string nocolumn {
            get {
                return ResourceManager.GetString("nocolumn", resourceCulture);
            }
        }
        
        internal static string noconnectedreaches {
            get {
                return ResourceManager.GetString("noconnectedreaches", resourceCulture);
            }
        }
        
        internal static string noconnectlinkno {
            get {
                return ResourceManager.GetString("noconnectlinkno", resourceCulture);
            }
        }
        
        internal static string nocreatefield {
            get {
                return ResourceManager.GetString("nocreatefield", resourceCulture);
            }
        }
        
        internal static string nocreatehrusshapefile {
            get {
                return ResourceManager.GetString("nocreatehrusshapefile", resourceCulture);
            }
        }
        
        internal static string nocreateshape {
            get {
                return ResourceManager.GetString("nocreateshape", resourceCulture);
            }
        }
        
        internal static string nocreateshapefile {
            get {
                return ResourceManager.GetString("nocreateshapefile", resourceCulture);
            }
        }
        
        /// <summary>
        /// Distinct from nocreateshapefile above despite the shared stem. The trailing 1 is part of
        /// the key, and each of the two properties reads only its own entry.
        /// </summary>
        internal static string nocreateshapefile1 {
            get {
                return ResourceManager.GetString("nocreateshapefile1", resourceCulture);
            }
        }
        
        internal static string nocreatestreamlengths {
            get {
                return ResourceManager.GetString("nocreatestreamlengths", resourceCulture);
            }
        }
        
        internal static string nocropdatabasin {
            get {
                return ResourceManager.GetString("nocropdatabasin", resourceCulture);
            }
        }
        
        internal static string nocurvenumlanduse {
            get {
                return ResourceManager.GetString("nocurvenumlanduse", resourceCulture);
            }
        }
        
        internal static string nodataforlanduse {
            get {
                return ResourceManager.GetString("nodataforlanduse", resourceCulture);
            }
        }
        
        internal static string nodataforsoil {
            get {
                return ResourceManager.GetString("nodataforsoil", resourceCulture);
            }
        }
        
        internal static string nodatekind {
            get {
                return ResourceManager.GetString("nodatekind", resourceCulture);
            }
        }
        
        internal static string nodateoroid {
            get {
                // When Culture is set to CultureInfo.InvariantCulture, the fallback chain is just
                // the neutral resources, so this and every other property return the main
                // assembly's text whatever language the thread's UI culture names.
                return ResourceManager.GetString("nodateoroid", resourceCulture);
            }
        }
        
        internal static string noeditcell {
            get {
                return ResourceManager.GetString("noeditcell", resourceCulture);
            }
        }
        
        internal static string noedithrusshapefile {
            get {
                return ResourceManager.GetString("noedithrusshapefile", resourceCulture);
            }
        }
        
        internal static string noeditshapefile {
            get {
                return ResourceManager.GetString("noeditshapefile", resourceCulture);
            }
        }
        
        internal static string noedittable {
            get {
                return ResourceManager.GetString("noedittable", resourceCulture);
            }
        }
        
        internal static string noelev {
            get {
                return ResourceManager.GetString("noelev", resourceCulture);
            }
        }
        
        internal static string noentrybasin {
            get {
                return ResourceManager.GetString("noentrybasin", resourceCulture);
            }
        }
        
        internal static string nofield {
            get {
                return ResourceManager.GetString("nofield", resourceCulture);
            }
        }
        
        internal static string nofile {
            get {
                return ResourceManager.GetString("nofile", resourceCulture);
            }
        }
        
        internal static string nofind {
            get {
                return ResourceManager.GetString("nofind", resourceCulture);
            }
        }
        
        internal static string nofindnumsteps {
            get {
                return ResourceManager.GetString("nofindnumsteps", resourceCulture);
            }
        }
        
        internal static string nofindssurgo {
            get {
                return ResourceManager.GetString("nofindssurgo", resourceCulture);
            }
        }
        
        internal static string nofindtopology {
            get {
                return ResourceManager.GetString("nofindtopology", resourceCulture);
            }
        }
        
        internal static string nofirstdatefile {
            get {
                return ResourceManager.GetString("nofirstdatefile", resourceCulture);
            }
        }
        
        internal static string nogrid {
            get {
                return ResourceManager.GetString("nogrid", resourceCulture);
            }
        }
        
        internal static string nohandledate {
            get {
                return ResourceManager.GetString("nohandledate", resourceCulture);
            }
        }
        
        internal static string nohrusbasin {
            get {
                return ResourceManager.GetString("nohrusbasin", resourceCulture);
            }
        }
        
        internal static string noinletoutlet {
            get {
                return ResourceManager.GetString("noinletoutlet", resourceCulture);
            }
        }
        
        internal static string noinsertareahru {
            get {
                return ResourceManager.GetString("noinsertareahru", resourceCulture);
            }
        }
        
        internal static string noinsertbasin {
            get {
                return ResourceManager.GetString("noinsertbasin", resourceCulture);
            }
        }
        
        internal static string noinsertfield {
            get {
                return ResourceManager.GetString("noinsertfield", resourceCulture);
            }
        }
        
        internal static string noinsertfirstpoint {
            get {
                return ResourceManager.GetString("noinsertfirstpoint", resourceCulture);
            }
        }
        
        internal static string noinserthrugis {
            get {
                return ResourceManager.GetString("noinserthrugis", resourceCulture);
            }
        }
        
        internal static string noinsertinterpoint {
            get {
                return ResourceManager.GetString("noinsertinterpoint", resourceCulture);
            }
        }
        
        internal static string noinsertlanduse {
            get {
                return ResourceManager.GetString("noinsertlanduse", resourceCulture);
            }
        }
        
        internal static string noinsertlastpoint {
            get {
                return ResourceManager.GetString("noinsertlastpoint", resourceCulture);
            }
        }
        
        internal static string noinsertpart {
            get {
                return ResourceManager.GetString("noinsertpart", resourceCulture);
            }
        }
        
        internal static string noinsertpenultpoint {
            get {
                return ResourceManager.GetString("noinsertpenultpoint", resourceCulture);
            }
        }
        
        internal static string noinsertpercenthru {
            get {
                return ResourceManager.GetString("noinsertpercenthru", resourceCulture);
            }
        }
        
        internal static string noinsertshape {
            get {
                return ResourceManager.GetString("noinsertshape", resourceCulture);
            }
        }
        
        internal static string noinsertslope {
            get {
                return ResourceManager.GetString("noinsertslope", resourceCulture);
            }
        }
        
        internal static string noinsertsoil {
            get {
                return ResourceManager.GetString("noinsertsoil", resourceCulture);
            }
        }
        
        internal static string nolanduse {
            get {
                return ResourceManager.GetString("nolanduse", resourceCulture);
            }
        }
        
        internal static string nolandusebasin {
            get {
                return ResourceManager.GetString("nolandusebasin", resourceCulture);
            }
        }
        
        internal static string nolastdatefile {
            get {
                return ResourceManager.GetString("nolastdatefile", resourceCulture);
            }
        }
        
        internal static string noline {
            get {
                return ResourceManager.GetString("noline", resourceCulture);
            }
        }
        
        internal static string nolink {
            get {
                return ResourceManager.GetString("nolink", resourceCulture);
            }
        }
        
        internal static string nolinkforbasin {
            get {
                return ResourceManager.GetString("nolinkforbasin", resourceCulture);
            }
        }
        
        internal static string nolinkno {
            get {
                return ResourceManager.GetString("nolinkno", resourceCulture);
            }
        }
        
        internal static string nonumberparse {
            get {
                return ResourceManager.GetString("nonumberparse", resourceCulture);
            }
        }
        
        internal static string noopenbasinsgrid {
            get {
                return ResourceManager.GetString("noopenbasinsgrid", resourceCulture);
            }
        }
        
        internal static string noopend8 {
            get {
                return ResourceManager.GetString("noopend8", resourceCulture);
            }
        }
        
        internal static string noopenfilled {
            get {
                return ResourceManager.GetString("noopenfilled", resourceCulture);
            }
        }
        
        internal static string noopengrid {
            get {
                return ResourceManager.GetString("noopengrid", resourceCulture);
            }
        }
        
        internal static string noopennetworkshapefile {
            get {
                return ResourceManager.GetString("noopennetworkshapefile", resourceCulture);
            }
        }
        
        internal static string noopenshapefile {
            get {
                return ResourceManager.GetString("noopenshapefile", resourceCulture);
            }
        }
        
        internal static string noopenslope {
            get {
                return ResourceManager.GetString("noopenslope", resourceCulture);
            }
        }
        
        internal static string noopentable {
            get {
                return ResourceManager.GetString("noopentable", resourceCulture);
            }
        }
        
        internal static string noout {
            get {
                return ResourceManager.GetString("noout", resourceCulture);
            }
        }
        
        internal static string noparse {
            get {
                return ResourceManager.GetString("noparse", resourceCulture);
            }
        }
        
        internal static string noparsehu {
            get {
                return ResourceManager.GetString("noparsehu", resourceCulture);
            }
        }
        
        internal static string noparsesubstring {
            get {
                return ResourceManager.GetString("noparsesubstring", resourceCulture);
            }
        }
        
        internal static string nopcpfile {
            get {
                return ResourceManager.GetString("nopcpfile", resourceCulture);
            }
        }
        
        internal static string nopolygonid {
            get {
                return ResourceManager.GetString("nopolygonid", resourceCulture);
            }
        }
        
        internal static string noprecipfile {
            get {
                return ResourceManager.GetString("noprecipfile", resourceCulture);
            }
        }
        
        internal static string noprojectweatherlongitude {
            get {
                return ResourceManager.GetString("noprojectweatherlongitude", resourceCulture);
            }
        }
        
        /// <summary>
        /// Any property read can throw MissingManifestResourceException if the base name finds no
        /// resources. The exception passes straight out of the getter, because nothing in this
        /// class catches it.
        /// </summary>
        internal static string noread {
            get {
                return ResourceManager.GetString("noread", resourceCulture);
            }
        }
        
        internal static string noreadbasinsdata2 {
            get {
                return ResourceManager.GetString("noreadbasinsdata2", resourceCulture);
            }
        }
        
        internal static string noreadcolumn {
            get {
                return ResourceManager.GetString("noreadcolumn", resourceCulture);
            }
        }
        
        internal static string noreadfirstdatetable {
            get {
                return ResourceManager.GetString("noreadfirstdatetable", resourceCulture);
            }
        }
        
        internal static string noreadlastdatetable {
            get {
                return ResourceManager.GetString("noreadlastdatetable", resourceCulture);
            }
        }
        
        internal static string noreadline {
            get {
                return ResourceManager.GetString("noreadline", resourceCulture);
            }
        }
        
        internal static string noreadsoiltable {
            get {
                return ResourceManager.GetString("noreadsoiltable", resourceCulture);
            }
        }
        
        internal static string noreadtablenames {
            get {
                return ResourceManager.GetString("noreadtablenames", resourceCulture);
            }
        }
        
        internal static string noreadweatherstationstable {
            get {
                return ResourceManager.GetString("noreadweatherstationstable", resourceCulture);
            }
        }
        
        internal static string noreadwgntable {
            get {
                return ResourceManager.GetString("noreadwgntable", resourceCulture);
            }
        }
        
        internal static string nosetdrop {
            get {
                return ResourceManager.GetString("nosetdrop", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal passed to GetString is the only link between this property and its entry.
        /// Renaming the property alone changes nothing at run time, while changing the literal
        /// alone makes the property return null unless an entry with the new key exists.
        /// </summary>
        internal static string noslopedatabasin {
            get {
                return ResourceManager.GetString("noslopedatabasin", resourceCulture);
            }
        }
        
        internal static string noslopedatalanduse {
            get {
                return ResourceManager.GetString("noslopedatalanduse", resourceCulture);
            }
        }
        
        internal static string nosoil {
            get {
                return ResourceManager.GetString("nosoil", resourceCulture);
            }
        }
        
        internal static string nosoildatabasin {
            get {
                return ResourceManager.GetString("nosoildatabasin", resourceCulture);
            }
        }
        
        internal static string nosoildatalanduse {
            get {
                return ResourceManager.GetString("nosoildatalanduse", resourceCulture);
            }
        }
        
        internal static string nosolwritten {
            get {
                return ResourceManager.GetString("nosolwritten", resourceCulture);
            }
        }
        
        internal static string nostartorfinish {
            get {
                return ResourceManager.GetString("nostartorfinish", resourceCulture);
            }
        }
        
        internal static string nostopedit {
            get {
                return ResourceManager.GetString("nostopedit", resourceCulture);
            }
        }
        
        internal static string nostopedithrusshapefile {
            get {
                return ResourceManager.GetString("nostopedithrusshapefile", resourceCulture);
            }
        }
        
        internal static string nostreamlayer {
            get {
                return ResourceManager.GetString("nostreamlayer", resourceCulture);
            }
        }
        
        internal static string nostreamlink {
            get {
                return ResourceManager.GetString("nostreamlink", resourceCulture);
            }
        }
        
        internal static string notempfile {
            get {
                return ResourceManager.GetString("notempfile", resourceCulture);
            }
        }
        
        internal static string notoftype {
            get {
                return ResourceManager.GetString("notoftype", resourceCulture);
            }
        }
        
        internal static string notselected {
            get {
                return ResourceManager.GetString("notselected", resourceCulture);
            }
        }
        
        internal static string notsign {
            get {
                return ResourceManager.GetString("notsign", resourceCulture);
            }
        }
        
        /// <summary>
        /// With resourceCulture null, the culture used here is the one current on the reading
        /// thread at the moment of the read. A string read on a worker thread can therefore differ
        /// from the same property read on another thread that has a different UI culture.
        /// </summary>
        internal static string notwritten {
            get {
                return ResourceManager.GetString("notwritten", resourceCulture);
            }
        }
        
        internal static string nousersoiltable {
            get {
                return ResourceManager.GetString("nousersoiltable", resourceCulture);
            }
        }
        
        internal static string nousersoiltableorsol {
            get {
                return ResourceManager.GetString("nousersoiltableorsol", resourceCulture);
            }
        }
        
        internal static string November {
            get {
                return ResourceManager.GetString("November", resourceCulture);
            }
        }
        
        internal static string noweatherdata {
            get {
                return ResourceManager.GetString("noweatherdata", resourceCulture);
            }
        }
        
        internal static string noweatherdatayear {
            get {
                return ResourceManager.GetString("noweatherdatayear", resourceCulture);
            }
        }
        
        internal static string noweatherstations {
            get {
                return ResourceManager.GetString("noweatherstations", resourceCulture);
            }
        }
        
        internal static string noweatherstationsfile {
            get {
                return ResourceManager.GetString("noweatherstationsfile", resourceCulture);
            }
        }
        
        internal static string noweatherwritten {
            get {
                return ResourceManager.GetString("noweatherwritten", resourceCulture);
            }
        }
        
        internal static string nowgnfile {
            get {
                return ResourceManager.GetString("nowgnfile", resourceCulture);
            }
        }
        
        internal static string nowgnstation {
            get {
                return ResourceManager.GetString("nowgnstation", resourceCulture);
            }
        }
        
        internal static string nowgnwritten {
            get {
                return ResourceManager.GetString("nowgnwritten", resourceCulture);
            }
        }
        
        /// <summary>
        /// The nowrite properties from here to nowritewwq each fetch their own key. This class
        /// builds no key from parts, so another such string needs both a new resource entry and a
        /// property that passes the same literal key.
        /// </summary>
        internal static string nowritebsn {
            get {
                return ResourceManager.GetString("nowritebsn", resourceCulture);
            }
        }
        
        internal static string nowritechm {
            get {
                return ResourceManager.GetString("nowritechm", resourceCulture);
            }
        }
        
        internal static string nowritecio {
            get {
                return ResourceManager.GetString("nowritecio", resourceCulture);
            }
        }
        
        internal static string nowritegw {
            get {
                return ResourceManager.GetString("nowritegw", resourceCulture);
            }
        }
        
        internal static string nowritehru {
            get {
                return ResourceManager.GetString("nowritehru", resourceCulture);
            }
        }
        
        internal static string nowritemgt {
            get {
                return ResourceManager.GetString("nowritemgt", resourceCulture);
            }
        }
        
        internal static string nowritempt {
            get {
                return ResourceManager.GetString("nowritempt", resourceCulture);
            }
        }
        
        internal static string nowritepnd {
            get {
                return ResourceManager.GetString("nowritepnd", resourceCulture);
            }
        }
        
        internal static string nowritepp {
            get {
                return ResourceManager.GetString("nowritepp", resourceCulture);
            }
        }
        
        internal static string nowriteppi {
            get {
                return ResourceManager.GetString("nowriteppi", resourceCulture);
            }
        }
        
        internal static string nowriteres {
            get {
                return ResourceManager.GetString("nowriteres", resourceCulture);
            }
        }
        
        internal static string nowriterte {
            get {
                return ResourceManager.GetString("nowriterte", resourceCulture);
            }
        }
        
        internal static string nowritesep {
            get {
                return ResourceManager.GetString("nowritesep", resourceCulture);
            }
        }
        
        internal static string nowritesol {
            get {
                return ResourceManager.GetString("nowritesol", resourceCulture);
            }
        }
        
        internal static string nowritesub {
            get {
                return ResourceManager.GetString("nowritesub", resourceCulture);
            }
        }
        
        internal static string nowriteswq {
            get {
                return ResourceManager.GetString("nowriteswq", resourceCulture);
            }
        }
        
        internal static string nowriteweather {
            get {
                return ResourceManager.GetString("nowriteweather", resourceCulture);
            }
        }
        
        internal static string nowritewgn {
            get {
                return ResourceManager.GetString("nowritewgn", resourceCulture);
            }
        }
        
        internal static string nowritewus {
            get {
                return ResourceManager.GetString("nowritewus", resourceCulture);
            }
        }
        
        internal static string nowritewwq {
            get {
                return ResourceManager.GetString("nowritewwq", resourceCulture);
            }
        }
        
        internal static string numhrus {
            get {
                return ResourceManager.GetString("numhrus", resourceCulture);
            }
        }
        
        internal static string numsub {
            get {
                return ResourceManager.GetString("numsub", resourceCulture);
            }
        }
        
        internal static string October {
            get {
                return ResourceManager.GetString("October", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys are passed as constant literals, so a mismatch between a literal and the resource
        /// file is not caught at compile time. It shows up only when the property is read, as a
        /// null result.
        /// </summary>
        internal static string ofline {
            get {
                return ResourceManager.GetString("ofline", resourceCulture);
            }
        }
        
        internal static string outletsignored {
            get {
                return ResourceManager.GetString("outletsignored", resourceCulture);
            }
        }
        
        internal static string overtwoupstreamin {
            get {
                return ResourceManager.GetString("overtwoupstreamin", resourceCulture);
            }
        }
        
        internal static string percentarea {
            get {
                return ResourceManager.GetString("percentarea", resourceCulture);
            }
        }
        
        internal static string percentareaelev {
            get {
                return ResourceManager.GetString("percentareaelev", resourceCulture);
            }
        }
        
        internal static string pleaseoutputshape {
            get {
                return ResourceManager.GetString("pleaseoutputshape", resourceCulture);
            }
        }
        
        internal static string problemreadline {
            get {
                return ResourceManager.GetString("problemreadline", resourceCulture);
            }
        }
        
        internal static string selectlandusefile {
            get {
                return ResourceManager.GetString("selectlandusefile", resourceCulture);
            }
        }
        
        internal static string selectsoilfile {
            get {
                return ResourceManager.GetString("selectsoilfile", resourceCulture);
            }
        }
        
        internal static string September {
            get {
                return ResourceManager.GetString("September", resourceCulture);
            }
        }
        
        internal static string setcolorscheme {
            get {
                return ResourceManager.GetString("setcolorscheme", resourceCulture);
            }
        }
        
        /// <summary>
        /// Several threads may read properties at the same time. Once the manager exists, each read
        /// only consults the stored instance and the shared culture field and writes nothing back.
        /// </summary>
        internal static string shapealready {
            get {
                return ResourceManager.GetString("shapealready", resourceCulture);
            }
        }
        
        internal static string shouldbe {
            get {
                return ResourceManager.GetString("shouldbe", resourceCulture);
            }
        }
        
        internal static string slope {
            get {
                return ResourceManager.GetString("slope", resourceCulture);
            }
        }
        
        internal static string slopec {
            get {
                return ResourceManager.GetString("slopec", resourceCulture);
            }
        }
        
        internal static string soil {
            get {
                return ResourceManager.GetString("soil", resourceCulture);
            }
        }
        
        internal static string soilc {
            get {
                return ResourceManager.GetString("soilc", resourceCulture);
            }
        }
        
        /// <summary>
        /// Properties return the text exactly as it is stored. This class applies no formatting,
        /// trimming or substitution to it.
        /// </summary>
        internal static string splitinto {
            get {
                return ResourceManager.GetString("splitinto", resourceCulture);
            }
        }
        
        internal static string splitlanduses {
            get {
                return ResourceManager.GetString("splitlanduses", resourceCulture);
            }
        }
        
        internal static string standarddev {
            get {
                return ResourceManager.GetString("standarddev", resourceCulture);
            }
        }
        
        internal static string stationignored {
            get {
                return ResourceManager.GetString("stationignored", resourceCulture);
            }
        }
        
        internal static string stats {
            get {
                return ResourceManager.GetString("stats", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is Subbasin with a capital S, matching the property name exactly. Under
        /// case-sensitive lookup, an entry spelled subbasin would not be found for this property.
        /// </summary>
        internal static string Subbasin {
            get {
                return ResourceManager.GetString("Subbasin", resourceCulture);
            }
        }
        
        internal static string tablereadproblem {
            get {
                return ResourceManager.GetString("tablereadproblem", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is spelled threshholds, exactly as the literal reads. Lookup matches keys
        /// exactly, so the resource entry must use this same spelling for the property to return
        /// text.
        /// </summary>
        internal static string threshholds {
            get {
                return ResourceManager.GetString("threshholds", resourceCulture);
            }
        }
        
        internal static string todouble {
            get {
                return ResourceManager.GetString("todouble", resourceCulture);
            }
        }
        
        internal static string toofewlineswgn {
            get {
                return ResourceManager.GetString("toofewlineswgn", resourceCulture);
            }
        }
        
        internal static string totals {
            get {
                return ResourceManager.GetString("totals", resourceCulture);
            }
        }
        
        internal static string unknownlanduseid {
            get {
                return ResourceManager.GetString("unknownlanduseid", resourceCulture);
            }
        }
        
        internal static string unknownoutletelev {
            get {
                return ResourceManager.GetString("unknownoutletelev", resourceCulture);
            }
        }
        
        internal static string unknownoutlettype {
            get {
                return ResourceManager.GetString("unknownoutlettype", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal unkownsoilid is the key as written. Because GetString matches keys exactly,
        /// renaming either the entry or this literal on its own makes the property return null.
        /// </summary>
        internal static string unkownsoilid {
            get {
                return ResourceManager.GetString("unkownsoilid", resourceCulture);
            }
        }
        
        internal static string use {
            get {
                return ResourceManager.GetString("use", resourceCulture);
            }
        }
        
        /// <summary>
        /// resourceCulture is static, so a Culture assignment made on one thread changes what this
        /// property returns on every other thread, from the next read onwards.
        /// </summary>
        internal static string usingzero {
            get {
                return ResourceManager.GetString("usingzero", resourceCulture);
            }
        }
        
        internal static string warnchangeoutput {
            get {
                return ResourceManager.GetString("warnchangeoutput", resourceCulture);
            }
        }
        
        /// <summary>
        /// Watershed is capitalized in both the property and the key. Like Subbasin, it resolves
        /// only if the resource entry carries the same capital letter.
        /// </summary>
        internal static string Watershed {
            get {
                return ResourceManager.GetString("Watershed", resourceCulture);
            }
        }
        
        internal static string whichnotlinkin {
            get {
                return ResourceManager.GetString("whichnotlinkin", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every other property here, this performs one lookup per read using the shared
        /// manager and resourceCulture. It returns null if no culture in the fallback chain holds
        /// the key withvalue.
        /// </summary>
        internal static string withvalue {
            get {
                return ResourceManager.GetString("withvalue", resourceCulture);
            }
        }
    }
}

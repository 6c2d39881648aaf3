/*
 * Turns a command line into a call to a static method. The method's parameters are read by
 * reflection into ArgInfo records, and aliases that would be ambiguous are cleared. The argument
 * strings are split into key/value pairs, keys are matched to parameters by name or alias, and
 * leftover values fill the remaining parameters in declaration order. Each value is then converted
 * to its parameter's type before the method is invoked, while a lone help switch instead prints
 * usage. The steps share state only through the ArgInfo objects, so they must run in the order
 * Handle calls them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.IO;

namespace EVROLIN.Utils
{
    /// <summary>
    /// Преобразователь набора строк в список KeyValue
    /// p1 p2 => (null,p1) (null,p2)
    /// -p1 p2 => (p1,p2)
    /// -p1 -p2 => (p1,null) (p2,null)
    /// </summary>
    public class ArgsHandler
    {
        /// <summary>
        /// A key is a dash followed by an identifier, so "-count" is a key while "-5" or "--x" is
        /// treated as a value.
        /// </summary>
        static readonly Regex paramRegex = new Regex("^-[A-Za-z_][A-Za-z0-9_]*$", RegexOptions.Compiled);
        
        /// <summary>
        /// The alias is the parameter name's uppercase letters, lowercased: "maxCount" gives "c",
        /// "fileName" gives "n", "ID" gives "id". A name without uppercase letters gets a null
        /// alias, so no key can ever match it by alias.
        /// </summary>
        static string getAlias(string s)
        {
            var res = String.Concat(s.Where(c => 'A' <= c && c <= 'Z')).ToLower();
            if (res == "") res = null;
            return res;
        }

        /// <summary>
        /// Builds one ArgInfo per parameter in declaration order, which is the order Handle later
        /// passes values to Invoke. A bool parameter is always optional with default false, so it
        /// works as a flag; any other parameter is optional only if declared so, and then takes
        /// RawDefaultValue. The description is the first DescriptionAttribute on the parameter, or
        /// null. The result is a lazy sequence that creates fresh objects on each enumeration, so
        /// Handle materializes it once with ToList.
        /// </summary>
        internal static IEnumerable<ArgInfo> getArgInfos(MethodInfo methodInfo)
        {
            return methodInfo.GetParameters().Select(
                paramInfo => {
                    var argInfo = new ArgInfo();
                    argInfo.Name = paramInfo.Name;
                    argInfo.Alias = getAlias(paramInfo.Name);
                    argInfo.Type = paramInfo.ParameterType;
                    argInfo.isOptional = (paramInfo.ParameterType == typeof(bool)) || paramInfo.IsOptional;
                    argInfo.DefaultValue = (paramInfo.ParameterType == typeof(bool)) ? (object)false : paramInfo.RawDefaultValue;
                    argInfo.Description =
                        paramInfo.GetCustomAttributes(typeof(DescriptionAttribute), true)
                            .OfType<DescriptionAttribute>()
                            .Select(desc => desc.Description)
                            .FirstOrDefault();
                    return argInfo;
                });
        }
        /// <summary>
        /// Clears ambiguous aliases, editing the ArgInfo objects in place. names starts with every
        /// lowercased parameter name. An alias already in it (a name, or an alias seen earlier) is
        /// cleared on every parameter that has it; otherwise the alias is recorded. Example:
        /// startDate and stopDate both give "d"; the first adds "d", the second finds it and clears
        /// both, so "-d" then matches nothing.
        /// </summary>
        internal static void cleanAliasDoubles(IEnumerable<ArgInfo> argInfos)
        {
            var names = new List<string>();
            names.AddRange(argInfos.Select(ai => ai.Name.ToLower()));
            var argInfoList = argInfos.ToList();
            argInfoList.ForEach(argInfo => {
                if (names.Contains(argInfo.Alias)) {
                    argInfoList.Where(ai => ai.Alias == argInfo.Alias).ToList().ForEach(ai => ai.Alias = null);
                } else if (argInfo.Alias != null) {
                    names.Add(argInfo.Alias);
                }
            });
        }

        /// <summary>
        /// Соответственно имени ключа -k-name p1 p2 => ('-k-name','p1'), (null,'p2')
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        internal static IList<KeyValuePair<string, string>> parseArgs(params string[] args)
        {
            // Each key opens a pair with a null value, and the next non-key fills that pair's
            // value and closes the key, so a key takes at most one value. Keys lose the dash and
            // are lowercased. Example: "-Count 5 a -verbose" gives ("count","5"), (null,"a"),
            // ("verbose",null).
            var res = new List<KeyValuePair<string, string>>();
            string curKey = null;
            foreach (var arg in args) {
                if (paramRegex.IsMatch(arg)) {
                    curKey = arg.Substring(1).ToLower();
                    res.Add(new KeyValuePair<string, string>(curKey, null));
                } else {
                    if (curKey == null) {
                        res.Add(new KeyValuePair<string, string>(null, arg));
                    } else {
                        // Overwriting the last entry is correct because curKey is non-null only
                        // right after its own key's pair was added.
                        res[res.Count - 1] = new KeyValuePair<string, string>(curKey, arg);
                        curKey = null;
                    }
                }
            }
            return res;
        }
        /// <summary>
        /// Fills PreparseValue in two passes. Keyed pairs go first, wherever they stand on the
        /// command line, and are matched case-insensitively against the name or the alias; an
        /// unknown key or a second value for the same parameter throws. The keyless values then go,
        /// in order, to the parameters still unassigned, in declaration order. Example for (string
        /// a, string b): "5 -a y" gives a="y" and b="5". More keyless values than free parameters
        /// throws; fewer leave the rest unassigned for parseValues.
        /// </summary>
        internal static void assignPreparseValues(List<ArgInfo> argInfos, IEnumerable<KeyValuePair<string, string>> argVals)
        {
            foreach (var av in argVals.Where(av => av.Key != null).ToList()) {
                var ai = argInfos.FirstOrDefault(candidate => (candidate.Name.ToLower() == av.Key) || (candidate.Alias == av.Key));
                if (ai == null) throw new Exception(string.Format(LanguageHelper.Select("Параметр '{0}' не найден.", "Parameter '{0}' not found."), av.Key));
                if (ai.isAssigned) {
                    throw new Exception(string.Format(LanguageHelper.Select("Параметр '{0}' дублируется.", "Double parameter '{0}'."), av.Key));
                }
                // A key given without a value still marks the parameter assigned, with a null
                // PreparseValue: for a bool that later means true, and for any other type
                // parseValues throws.
                ai.PreparseValue = av.Value;
                ai.isAssigned = true;
            }
            var positionalValues = argVals.Where(av => av.Key == null).ToList();
            var unassignedArgInfos = argInfos.Where(ai => !ai.isAssigned).ToList();
            if (positionalValues.Count > unassignedArgInfos.Count) {
                throw new Exception(string.Format(LanguageHelper.Select("Параметров больше чем нужно.", "Parameters more then need")));
            }
            for (var i = 0; i < positionalValues.Count; i++) {
                unassignedArgInfos[i].PreparseValue = positionalValues[i].Value;
                unassignedArgInfos[i].isAssigned = true;
            }
        }
        /// <summary>
        /// Заполняет поле Value
        /// </summary>
        /// <param name="argInfos"></param>
        internal static void parseValues(List<ArgInfo> argInfos)
        {
            // Converts each PreparseValue into Value, which Handle passes to Invoke. An unassigned
            // parameter takes its DefaultValue if it is optional and throws otherwise.
            foreach (var ai in argInfos) {
                if (!ai.isAssigned) {
                    if (!ai.isOptional)
                        throw new Exception(string.Format(LanguageHelper.Select("Параметру '{0}' не задано значение.", "Parameter '{0}' dont has value."), ai.Name));
                    ai.Value = ai.DefaultValue;
                    continue;
                }
                // Only a bool may appear as a bare key; every other type needs a value.
                if ((ai.Type != typeof(bool)) && (ai.PreparseValue == null))
                    throw new Exception(string.Format(LanguageHelper.Select("Параметру '{0}' не задано значение.", "Parameter '{0}' dont has value."), ai.Name));
                
                if (typeof(string) == ai.Type) {
                    ai.Value = ai.PreparseValue;
                } else if (typeof(int) == ai.Type || typeof(Nullable<int>) == ai.Type) {
                    // int.Parse and DateTime.Parse use the current culture and throw on text they
                    // cannot read. Nullable int and DateTime are parsed exactly like their plain
                    // types.
                    ai.Value = int.Parse(ai.PreparseValue);
                } else if (typeof(DateTime) == ai.Type || typeof(Nullable<DateTime>) == ai.Type) {
                    ai.Value = DateTime.Parse(ai.PreparseValue);
                } else if (typeof(bool) == ai.Type) {
                    // A bare flag means true, while "-verbose false" parses the text, so a bool
                    // can be switched off explicitly.
                    if (ai.PreparseValue != null) ai.Value = bool.Parse(ai.PreparseValue);
                    else ai.Value = true;
                } else
                    throw new Exception(string.Format(LanguageHelper.Select("Тип '{0}' не поддерживается (параметр '{1}')."
                    , "Type '{0}' not supported (parameter '{1}')."), ai.Type.Name, ai.Name));
            }
        }
        /// <summary>
        /// Builds and cleans the parameter list, then either prints help or parses, converts and
        /// invokes. Invoke gets a null target, so mainMethodInfo must be static. The values array
        /// lines up with the parameters because argInfos kept their declaration order.
        /// </summary>
        public static void Handle(MethodInfo mainMethodInfo, string[] args)
        {
            var argInfos = getArgInfos(mainMethodInfo).ToList();
            cleanAliasDoubles(argInfos);

            // A single argument such as "-h", "-?", "/?" or "/h" prints help instead of running
            // the method.
            if (args.Length == 1 && Regex.IsMatch(args[0], @"^[-//][/?h]$")) {//<< Выводим help
                var appFilename = Path.GetFileNameWithoutExtension(AppDomain.CurrentDomain.FriendlyName);
                Console.Write(appFilename + " ");
                Console.WriteLine(string.Join(" ", argInfos.Select(ai => ai.GetDeclaration())));
                if (argInfos.Count > 0) {
                    // Pads the name column to the longest name declaration; if that is 12
                    // characters, the format becomes "    {0,-12}  {1}". The Count check keeps Max
                    // from throwing on a method with no parameters.
                    var n = argInfos.Max(argInfo => argInfo.GetNameDeclaration().Length);
                    var format = "    {0,-" + n.ToString() + "}  {1}";
                    Console.WriteLine();
                    argInfos.ForEach(argInfo => Console.WriteLine(format, argInfo.GetNameDeclaration(), argInfo.Description));
                }
                // The method's own DescriptionAttribute, if it has one, is printed last.
                var mainDesc = mainMethodInfo.GetCustomAttributes(typeof(DescriptionAttribute), true).FirstOrDefault() as DescriptionAttribute;
                if (mainDesc != null) {
                    Console.WriteLine();
                    Console.WriteLine(mainDesc.Description);
                }
            } else {
                var argVals = parseArgs(args);
                assignPreparseValues(argInfos, argVals);
                parseValues(argInfos);
                mainMethodInfo.Invoke(null, argInfos.Select(ai => ai.Value).ToArray());
            }
        }
    }
}

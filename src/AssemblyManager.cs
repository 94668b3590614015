/*
 * Loads an assembly from its file bytes, then recursively loads each referenced assembly from a
 * same-named .dll in the working directory, ignoring any dependency that fails.
 */
using System;
using System.Reflection;
using System.IO;

namespace ePay
{
    static class AssemblyManager
    {
        public static Assembly Load(string assemblyFilePath)
        {
            var dll = Assembly.Load(File.ReadAllBytes(assemblyFilePath));
            foreach (var item in dll.GetReferencedAssemblies())
            {
                LoadDepend(item);
            }

            return dll;
        }

        private static void LoadDepend(AssemblyName assemblyName)
        {
            try
            {
                // 依赖按程序集名称在工作目录中找 .dll 文件
                var dll = Assembly.Load(File.ReadAllBytes(assemblyName.Name + ".dll"));
                foreach (var item in dll.GetReferencedAssemblies())
                {
                    LoadDepend(item);
                }
            }
            catch (Exception)
            {

                // A missing or unloadable .dll ends only this branch; the caller's loop continues
                // with the remaining references.
                return;
            }
        }
    }
}

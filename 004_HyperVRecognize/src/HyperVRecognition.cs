/*
 * Reports whether Hyper-V appears among the Windows server features by querying the WMI class
 * Win32_ServerFeature in root\cimv2 and printing a console message. Any instance whose Name equals
 * "hyper-v", ignoring case, counts as enabled.
 */
using System;
using System.Management;

namespace HyperVRecognize
{
    public class HyperVRecognition
    {
        static void Main()
        {
            try
            {
                ManagementObjectSearcher searcher =
                            new ManagementObjectSearcher("root\\cimv2",
                            "select * from Win32_ServerFeature");

                try
                {
                    // An empty result goes to the else branch, so "not enabled" is printed only
                    // when at least one feature instance exists.
                    if (searcher.Get().Count != 0)
                    {
                        bool value = false;
                        // The flag lets the negative message print once after the loop instead of
                        // once per feature.
                        foreach (ManagementObject queryObj in searcher.Get())
                        {
                            // The null check comes before the cast, and lowercasing lets "Hyper-V"
                            // match.
                            if (queryObj["Name"] != null && ((string)queryObj["Name"]).ToLower().Equals("hyper-v"))
                            {
                                value = true;
                                Console.WriteLine("Hyper-V: Enabled");
                                break;
                            }
                        }

                        if (!value)
                        {
                            Console.WriteLine("Hyper-V is not enabled");
                        }
                    }
                    else
                    {
                        Console.WriteLine("No attributes present under Win32_ServerFeature");
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error occurred while quering name: " + ex.Message);
                }
            }
            catch (ManagementException e)
            {
                Console.OpenStandardError();
                Console.WriteLine("An error occurred while querying WMI: " + e.Message);
                Console.OpenStandardOutput();
            }
        }
    }
}

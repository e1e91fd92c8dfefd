/*
 * Writes a rectangular array to a text file and reads it back: Save puts a header line "rows cols"
 * followed by one line per row with the values separated by single spaces, and Load reads that
 * header to size a new array of the requested element type before parsing each value. For example,
 * a 2-by-3 int array becomes the lines "2 3", "1 2 3", "4 5 6". Both methods replace any exception
 * with a plain ApplicationException and close the stream in finally.
 */
using System;
using System.IO;

namespace PicHandler
{
    class Serialize2DimArray
    {
        public static void Save(string file, Array array)
        {
            StreamWriter writer = null;
            try
            {
                int firstDim = array.GetLength(0);
                // GetLength(1) throws for a one-dimensional array, which surfaces as
                // ApplicationException.
                int secondDim = array.GetLength(1);

                writer = File.CreateText(file);

                writer.WriteLine("{0} {1}", firstDim, secondDim);

                for (int i = 0; i < firstDim; ++i)
                {
                    string[] line = new string[secondDim];

                    for (int j = 0; j < secondDim; ++j)
                        line[j] = array.GetValue(i, j).ToString();

                    writer.WriteLine(string.Join(" ", line));
                }
            }
            catch (System.Exception)
            {
                throw new ApplicationException();
            }
            finally
            {
                if (writer != null)
                    writer.Close();
            }
        }

        public static Array Load(string file, Type type)
        {
            StreamReader reader = null;
            Array array = null;
            try
            {
                reader = File.OpenText(file);
          
                // The header must hold at least two space-separated integers, or the parse below
                // fails.
                string first = reader.ReadLine();

                string[] strArr = first.Split(' ');

                int firstDim = int.Parse(strArr[0]);
                int secondDim = int.Parse(strArr[1]);

                array = Array.CreateInstance(type, firstDim, secondDim);


                for (int i = 0; i < firstDim; ++i)
                {
                    string line = reader.ReadLine();

                    // Values past secondDim on a line are ignored, while a shorter line throws an
                    // index error.
                    strArr = line.Split(' ');

                    for (int j = 0; j < secondDim; ++j)
                        array.SetValue(System.Convert.ChangeType(strArr[j], type), i, j);
                }
            }
            catch (System.Exception)
            {
                throw new ApplicationException();
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }

            return array;
        }
    }
}

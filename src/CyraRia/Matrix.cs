using System;
using System.Linq;

namespace CyraRia
{
    class Matrix
    {
        /// <summary>
        /// QUADRATIC FORM
        /// Calculates the quadratic form of a row vector, a matrix and a column vector.
        /// </summary>
        /// <param name="riskVec">risk vector</param>
        /// <param name="CorrMat">correlation matrix</param>
        /// <returns></returns>
        public static double Quad(double[] riskVec, double[,] CorrMat)
        {
            // The inner Mult treats riskVec as a row, 1 x n, and the outer one treats it as a
            // column, n x 1. This gives the 1 x 1 result of v*C*v^T. A negative form, from a
            // non-PSD matrix, makes the Sqrt return NaN.
            double[,] quadForm = Mult(Mult(riskVec, CorrMat), riskVec, true);
            return Math.Sqrt(ToDouble(quadForm));
        }
        /// <summary>
        /// Function to calculate the portfolio volatility of a portfolio
        /// given allocations, vol vector and correlation matrix
        /// </summary>
        /// <param name="CurrAllocs"></param>
        /// <param name="AnnVols"></param>
        /// <param name="CorrMat"></param>
        /// <returns></returns>
        public static double PortVol(double[] CurrAllocs, double[] AnnVols, double[,] CorrMat)
        {
            // Dot is applied element by element, allocation times volatility, to build the risk
            // vector. For example, allocations {0.5, 0.5} and volatilities {0.2, 0.1} give {0.1,
            // 0.05}.
            return Quad(CurrAllocs.Dot(AnnVols), CorrMat);
        }
        /// <summary>
        /// Returns the matrix of returns (horizontally wise)
        /// from total return series.
        /// 
        /// TRS MATRIX assumes vertically Stacked TRS indices
        /// 
        /// RETS MATRIX returns horizontally Stacked Return columns
        /// 
        /// </summary>
        /// <param name="TRSMat"></param>
        /// <param name="IsQtrlySeries"></param>
        /// <param name="k_start">list of indice start </param>
        /// <param name="k_end">list of indices end </param>
        /// 
        /// 
        /// <returns></returns>
        public static double[,] TRS2RETS_Horizontal(double[,] TRSMat, bool[] IsQtrlySeries, int[] k_start, int[] k_end)
        {
            // Input series are rows here. Transposing to columns reuses the vertical routine, and
            // transposing back restores the row layout.
            var outputMat= TRS2RETS_Vertical(Transpose(TRSMat), IsQtrlySeries, k_start, k_end);
            return Transpose(outputMat);
        }
        /// <summary>
        /// Returns the matrix of returns (vertically wise)
        /// from total return series.
        /// RETS MATRIX assumes vertically Stacked Return columns
        /// TRS MATRIX assumes vertically Stacked TRS indices
        /// </summary>
        /// <param name="TRSMat">double matrix of TRS time series</param>
        /// <param name="IsQtrlySeries">bool list whether each time series is Quarterly</param>
        /// <param name="k_start">list of indice start </param>
        /// <param name="k_end">list of indices end </param>
        /// <returns></returns>
        public static double[,] TRS2RETS_Vertical(double[,] TRSMat,bool[] IsQtrlySeries, int[] k_start, int[] k_end)
        {
            int numData = TRSMat.GetLength(1);
            int dataLength = TRSMat.GetLength(0);
            // The output has one fewer row than the index series. Row r holds the return ending at
            // index row r+retIncre, not at row r+1.
            double[,] outputMat = new double[dataLength - 1, numData];
            for (int j = 0; j < numData; j++)
            {
            // First value of each TRS vector is nan
                for (int i = 0; i < dataLength - 1; ++i)
                {
                    // Every cell starts as NaN. Rows outside the k_start to k_end range, and rows
                    // skipped by quarterly stepping, stay NaN.
                    outputMat[i, j] = Double.NaN;
                }
                int retIncre = 1;
                // A quarterly series takes a return every 3 rows, measured from k_start. Values
                // 100 and 110 give 0.10, stored at the earlier row.
                if (IsQtrlySeries[j]) { retIncre = 3; }
                for (int i = k_start[j] + retIncre; i <=k_end[j] ; i = i + retIncre)
                {

                    // A zero or NaN base level gives NaN instead of an infinity or a bogus return.
                    if (!Double.IsNaN(TRSMat[i - retIncre, j]) && !Double.IsNaN(TRSMat[i, j]) && TRSMat[i - retIncre, j] != 0)
                    {
                        outputMat[i - retIncre, j] = (double)(TRSMat[i, j] / TRSMat[i - retIncre, j]) - 1;
                    }
                    else { outputMat[i - retIncre, j] = Double.NaN;}
                }
            }
            return outputMat;
        }


        /// <summary>
        /// Returns the transpose of a matrix.
        ///
        /// Throws an ArgumentException if either dimension of the matrix is zero.
        /// </summary>
        /// <param name="M">The matrix to transpose</param>
        /// <returns>The transposed matrix</returns>
        public static double[,] Transpose(double[,] M)
        {
            int I = M.GetLength(0); // rows of input
            int J = M.GetLength(1); // cols of input
            // An empty dimension throws, so an empty input never gives a zero-sized output.
            if (I > 0 && J > 0)
            {
                double[,] output = new double[J, I];
                // loop through rows of input matrix
                for (int i = 0; i < I; ++i)
                {
                    // loop through cols of input matrix
                    for (int j = 0; j < J; ++j)
                    {
                        // transpose the matrix
                        output[j, i] = M[i, j];
                    }
                }
                return output;
            }
            else { throw new ArgumentException("Matrix transpose impossible with dimensions " + I.ToString("0") + " and " + J.ToString("0"), "Matrix Dimension Error"); }
        }
        /// <summary>
        /// Create a diagonal matrix with the specified vector as the diagonal.
        /// ToDiag([1,2]) = matrix[[1,0],[0,2]]
        /// </summary>
        /// <param name="V">The values of the diagonal</param>
        /// 
        /// <returns>The diagonal matrix</returns>
        public static double[,] ToDiag(double[] V)
        {
            double[,] a = new double[V.Length, V.Length];
            for (int i = 0; i < V.Length; ++i)
            {
                a[i, i] = V[i];
            }
            return a;
        }
        /// <summary>
        /// Turns a vector into a matrix
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="V">a vector</param>
        /// <param name="Vertical">whether the output matrix is vertical or horizontal</param>
        /// <returns></returns>
        public static T[,] ToMatrix<T>(T[] V, bool Vertical = true)
        {
            // Vertical gives a column of n x 1; horizontal gives a row of 1 x n.
            if (Vertical)
            {
                var a = new T[V.Length, 1];

                for (int i = 0; i < V.Length; ++i)
                {
                    a[i, 0] = V[i];
                }
                return a;
            }
            else
            {
                var a = new T[1, V.Length];

                for (int i = 0; i < V.Length; ++i)
                {
                    a[0, i] = V[i];
                }
                return a;
            }
        }
        /// <summary>
        /// Turns a 1 by 1 matrix into a number.
        /// </summary>
        /// <param name="M"></param>
        /// <returns></returns>
        public static double ToDouble(double[,] M)
        {
            // Only a 1 x 1 matrix converts. Any other shape throws and lists every element in the
            // message.
            if (M.GetLength(0) == 1 && M.GetLength(1) == 1)
            {
                return M[0, 0];
            }
            else
            {
                string outputStr = String.Join(", ", M.Cast<double>());
                throw new InvalidOperationException("The Matrix with dimensions (" + M.GetLength(0).ToString() + ", " + M.GetLength(1).ToString() + ") and components [" + outputStr + "] cannot be converted to a single number");
            }
        }
        /// <summary>
        /// Converts a single-row or single-column double matrix to a vector of double
        /// </summary>
        /// <param name="M"></param>
        /// <returns></returns>
        public static double[] ToVector(double[,] M)
        {
            // A 1 x 1 matrix matches neither branch, so it throws instead of returning a
            // single-element vector.
            if (M.GetLength(0) == 1 && M.GetLength(1) != 1)
            {
                int n = M.GetLength(1);
                double[] outputArr = new double[n];
                for (int j = 0; j < n; j++)
                {
                    outputArr[j] = M[0, j];
                }
                return outputArr;
            }
            else if(M.GetLength(1) == 1 && M.GetLength(0) != 1)
            {
                int m = M.GetLength(0);
                double[] outputArr = new double[m];
                for (int i = 0; i < m; i++)
                {
                    outputArr[i] = M[i, 0];
                }
                return outputArr;
            }
            else
            {
                string outputStr = String.Join(", ", M.Cast<double>());
                throw new InvalidOperationException("The Matrix with dimensions (" + M.GetLength(0).ToString() + ", " + M.GetLength(1).ToString() + ") and components [" + outputStr + "] cannot be converted to Vector");
            }
        }
        /// <summary>
        /// overloads Mult function to allow Vector A multiplication
        /// </summary>
        /// <param name="A"></param>
        /// <param name="B"></param>
        /// <param name="Vertical"></param>
        /// <returns></returns>
        public static double[,] Mult(double[] A, double[,] B, bool Vertical = false)
        {
            
            // The default here is horizontal, so A becomes a 1 x n row on the left.
            var transformMat = ToMatrix(A, Vertical);
            return Mult(transformMat, B);
        }
        /// <summary>
        /// overloads Mult function to allow Vector B multiplication
        /// </summary>
        /// <param name="A"></param>
        /// <param name="B"></param>
        /// <param name="Vertical"></param>
        /// <returns></returns>
        public static double[,] Mult(double[,] A, double[] B, bool Vertical = true)
        {

            // The default here is vertical, so B becomes an n x 1 column on the right.
            var transformMat = ToMatrix(B, Vertical);
            return Mult(A, transformMat);
        }
        /// <summary>
        /// Calculates the Dot product between a matrix A and a matrix B, provided they are multipliable
        /// </summary>
        /// <param name="A"></param>
        /// <param name="B"></param>
        /// <returns></returns>
        public static double[,] Mult(double[,] A, double[,] B)
        {
            int m1 = A.GetLength(0); // number of rows in A
            int n1 = A.GetLength(1); // number of cols in A
            int m2 = B.GetLength(0); // number of rows in B
            int n2 = B.GetLength(1); // number of cols in B
            double[,] localOutput = new double[m1, n2];

            double cellProd;
            // Only inner dimensions are checked. A 2x3 times a 3x4 gives a 2x4 result, and any
            // mismatch throws.
            if (n1 == m2)
            {

                // loop through localOutput rows
                for (int i = 0; i < m1; ++i)
                {

                    // Loop through localOutput columns
                    for (int j = 0; j < n2; ++j)
                    {
                        // sum the products in row/col
                        cellProd = 0.0;
                        for (int k = 0; k < n1; k++)
                        {
                            cellProd += A[i, k] * B[k, j];
                        }
                        localOutput[i, j] = cellProd;
                    }
                }
            }
            else
            {
                throw new ArgumentException("Matrix Multiplication Dimension Error");
            }
            return localOutput;
        }



    }
}

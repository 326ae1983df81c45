using System;
using System.Linq;

namespace CyraRia
{
    class Normal
    {
        /// <summary>
        /// calculates the standard deviation of some double array
        /// </summary>
        /// <param name="someDoubles"></param>
        /// <returns></returns>
        public static double StandardDeviation(double[] someDoubles)
        {
            // Fewer than two values gives 0 rather than an error. The divisor is the count, not
            // count minus one, so this is the population deviation: {1, 3} has mean 2, squared
            // deviations sum 2, and the result is sqrt(2/2) = 1.
            if (someDoubles == null || someDoubles.Length < 2) { return 0; }
            var average = someDoubles.Average();
            var sum = someDoubles.Sum(val => (val - average) * (val - average));
            return Math.Sqrt(sum / someDoubles.Length);
        }
        /// <summary>
        /// Calculates a Standard Normal random number, i.e. N(0,1) using the Muller-Box return transformation
        /// </summary>
        /// <param name="rand">randome number generator</param>
        /// <returns></returns>
        public static double StdRandNorm(Random rand)
        {
            
            // NextDouble lies in [0,1), so 1 minus it lies in (0,1]. This keeps Log(u1) finite,
            // because u1 can never be zero.
            double u1 = 1.0 - rand.NextDouble(); //uniform(0,1] random doubles
            double u2 = 1.0 - rand.NextDouble();

            // Only the sine half of the Box-Muller pair is used, so each call consumes two
            // uniforms and returns one normal.
            double randStdNormal = Math.Sqrt(-2.0 * Math.Log(u1)) * Math.Sin(2.0 * Math.PI * u2); //random normal(0,1)
            return randStdNormal;
        }
        /// <summary>
        /// Calculates a normal random number N(mean,stdDev) using the Muller-Box transformation
        /// </summary>
        /// <param name="mean">mean of the normal distribution</param>
        /// <param name="stdDev">standard deviation of the normal distribution</param>
        /// <param name="rand">random number generator</param>
        /// <returns></returns>
        public static double RandNorm(double mean, double stdDev, Random rand)
        {

            double randStdNormal = StdRandNorm(rand);
            // Scaling a standard normal by stdDev and shifting it by mean gives N(mean, stdDev^2).
            // A negative stdDev still gives the same distribution, since the normal is symmetric.
            double randNormal = mean + stdDev * randStdNormal; //random normal(mean,stdDev^2)
            return randNormal;
        }
        /// <summary>
        /// Returns an array of n normally distributed double random numbers N(mean,stdDev).
        /// </summary>
        /// <param name="m">mean of the normal distribution</param>
        /// <param name="s">standard deviation of the normal distribution</param>
        /// <param name="n">number of double random numbers to generate</param>
        /// <param name="seed">seed for the randome number generator</param>
        /// <returns>Returns an array</returns>
        public static double[] RandNormSet(double m, double s, int n, int seed)
        {
            /*
             * Generate a set of ranmdom normally distributed doubles
             * @param m mean of the normal distribution
             * @param s sd of the normal distribution
             * @param n number of doubles to generate
             * @param seed to use for the random number generator
             * @returns a vector of normally distributed doubles with mean m and sd s
             */
            var rand = new Random(seed);
            // The same seed always reproduces the same sequence. A zero n returns an empty array,
            // and a negative n throws from the array allocation.
            double[] RandNormSet = new double[n];
            for (int i = 0; i < n; i++)
            {
                RandNormSet[i] = RandNorm(m, s, rand);
            }
            return RandNormSet;
        }
        /// <summary>
        /// Generates a pair of correlated random returns for N(mean,stdDev)
        /// </summary>
        /// <param name="m1">mean of the 1st variable</param>
        /// <param name="s1">standard deviation of the 1st variable</param>
        /// <param name="m2">mean of the 2nd variable</param>
        /// <param name="s2">standard deviation of the 2nd variable</param>
        /// <param name="rho">correlation coefficient between variable 1 and 2</param>
        /// <param name="n">number of pairs of correlated random variables to generate</param>
        /// <param name="seed">seed for the random number generator</param>
        /// <returns></returns>
        public static double[,] CorrRandNormPair(double m1, double s1, double m2, double s2, double rho, int n, int seed)
        {
            /*
             * Generate a set of ranmdom normally distributed doubles
             * @param m1,m2 means of the normal distribution
             * @param s1,s2 sd of the normal distribution
             * @param rho correlation coefficient.
             * @param n number of doubles to generate
             * @param seed to use for the random number generator
             * @returns a vector of normally distributed doubles with mean m and sd s
             */

            double[] x1 = RandNormSet(0, 1, 2*n, seed);
            double[,] output = new double[n, 2];
            for (int i = 0; i < n; i++)
            {
                output[i,0] = m1 + s1 * x1[i];
                // The first n draws become the first variable. Draws n to 2n-1 are mixed in as the
                // independent part. Each column is scaled by its own deviation and shifted by its
                // own mean, so the Pearson correlation is rho.
                output[i, 1] = m2 + s2 * (rho * x1[i] + Math.Sqrt(1 - rho * rho) * x1[i + n]);
            }
            return output;
        }
        /// <summary>
        /// The result is symmetric with ones on the diagonal and rho everywhere else. It is only
        /// positive definite when rho lies above -1/(m-1), so a valid rho can still fail the later
        /// Cholesky step.
        /// </summary>
        public static double[,] SimpleCorrMat(int m, double rho)
        {
            /*
             * Generate a simple m x m correlation matrix having unity on the diagonal and rho otherwise
             * @param m number of rows and columns
             * @param rho constant correlation parameter
             */
            if (rho < -1.0 || rho > 1.0) { throw new ArgumentException("rho cannot be " + rho); }
            double[,] rhoMat = new double[m, m];
            // Populate the matrix
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < m; j++)
                {
                    if (i==j)
                    {
                        rhoMat[i, j] = 1;
                    }
                    else
                    {
                        rhoMat[i, j] = rho;
                    }
                }
            }

            return rhoMat;
        }
        public static double[,] SimpleMultiVariate(double rho,int n, int m, int seed)
        {
            /*
             * Function to perform Cholesky decomposition
             * 
             * 
             * @param rho the uniform correlation parameter
             * @param n the number of samples to pull
             * @param m the number of variables
             * @param seed the random seed
             */
            var corrmat=SimpleCorrMat(m, rho);
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < m; j++) {
                    // The upper triangle is zeroed before the factorisation. The call with isupper
                    // = false reads the lower triangle only, and the factor is written back in
                    // place.
                    if (i < j) { corrmat[i, j] = 0; }
                }
            }
            // use alglib to decompose the "lower triangle"
            if (alglib.spdmatrixcholesky(corrmat, m, false))
            {
                // The factored matrix is passed on as corrmat. MultiVariate uses its lower
                // triangle and diagonal as the Cholesky factor.
                return MultiVariate(corrmat, n, m, seed);
            }
            else { throw new ArgumentException("Cannot perform Cholesky decomposition for Correlated Random Generation!"); }

        }
        public static double[,] MultiVariate(double[,] corrmat, int n, int m, int seed)
        {
            /*
             * Function to produce multivariate call dependent variables
             * 
             * @param corrmat the desired correlation matrix
             * @param n the number of samples to pull
             * @param m the number of variables
             * @param seed the random seed
             */

            //initialize counting variable
            int i, j;
            //correlation matrix
            var lowCorrmat = new double[m, m];
            for (i = 0; i < m; i++) { 
                for (j = 0; j < m; j++) {
                    // The lower triangle and diagonal of corrmat are copied. The upper triangle
                    // is set to 0, so any caller's upper part is ignored.
                    if (i < j) { lowCorrmat[i, j] = 0; } else { lowCorrmat[i, j] = corrmat[i, j]; }
                }
            }
            //generate n*m iid normal samples
            var normSample = RandNormSet(0, 1, m*n, seed);
            //parse each m-group of iid normal samples into an m x n array
            double[,] a = new double[n, m];
            for (i = 0; i < n; i++)
            {
                for (j = 0; j < m; j++)
                {
                    // The draws are laid out column-major, so variable j of sample i comes from
                    // index i + j*n. With n = 3 and m = 2, sample 1 uses draws 1 and 4.
                    a[i, j] = normSample[i + j * n];
                }
            }
            //perform the matrix multiplication
            for (i = 0; i < n; i++)
            {
                var row = a.GetRow(i);
                // Each sample row is treated as a column vector z and replaced by L*z. The row
                // then has covariance L*L^T across the m variables.
                var ro=Matrix.Mult(lowCorrmat, row,true);
                var column=ro.GetColumn(0);
                a.SetRowVals(i, column);
            }
            return a;
        }
        /// <summary>
        /// Probability density function for a normal distribution
        /// 
        /// </summary>
        /// <param name="x0"></param>
        /// <param name="mu">mean</param>
        /// <param name="sigma">standard deviation</param>
        /// <returns></returns>

        public static double PDF(double x0, double mu = 0, double sigma = 1)
        {
            double x, p, y;
            /*
             * Calculates the normal probability density function for a specific number.
             * 
             * @param x0 Bound
             * @param mu Mean of distribution
             * @param sigma Standard deviation of distribution
             * @returns doubles
             */
            x = x0;
            // A zero sigma throws. A negative sigma passes the check and returns a negative
            // density.
            if (sigma == 0) { throw new ArgumentException("Normal distribution standard deviation cannot be zero!"); }
            var s = sigma;
            var m = mu;

            y = 1 / (Math.Sqrt(2 * Math.PI) * s);
            p = Math.Pow((x - m), 2) / (2 * s * s);
            return y * Math.Exp(-p);
        }
        /// <summary>
        /// cumulative density function for the normal distribution
        /// </summary>
        /// <param name="x0">bound</param>
        /// <param name="mu">mean of distribution</param>
        /// <param name="sigma">standard deviation of distribution</param>
        /// <returns></returns>
        public static double CDF(double x0, double mu=0,  double sigma=1)
        {
            /*
             * @param x0 Upper bound to integrate to
             * mu Mean of normal distribution
             * sigma Standard deviation of normal distribution
             */
            double erfc, y, z;
            if (sigma == 0) { throw new ArgumentException("Normal distribution standard deviation cannot be zero!"); }
            z = (x0 - mu) / sigma; // Standardise bound input

            // 4*acos(0) equals 2*pi, so y is sqrt(2*pi).
            y = Math.Sqrt(4.0 * Math.Acos(0.0)); // Approx. 2.506628275
            double z_raw = Math.Abs(z); // Careful of negative z
            // Beyond 37 standard deviations the tail is below double precision, so it is set to 0.
            // The result is then exactly 0 or 1.
            if (z_raw > 37.0)
            {
                erfc = 0; // Set to 0 to prevent divide by zero error
            }
            else
            {

                // Calculate exponent term with absolute standardised z
                double zsq = Math.Exp(-z_raw * z_raw / 2.0);

                // Continued fractions development
                if (z_raw < 7.07106781186547)
                {
                    // Rational Approximation

                    double Num = ((((((0.0352624965998911 * z_raw + 0.700383064443688)
                                        * z_raw + 6.37396220353165) * z_raw + 33.912866078383)
                                        * z_raw + 112.079291497871) * z_raw + 221.213596169931)
                                        * z_raw + 220.206867912376);

                    double Den = ((((((0.0883883476483184 * z_raw + 1.75566716318264)
                                        * z_raw + 16.064177579207) * z_raw + 86.7807322029461)
                                        * z_raw + 296.564248779674) * z_raw + 637.333633378831)
                                        * z_raw + 793.826512519948) * z_raw + 440.413735824752;

                    // This is the upper-tail probability for |z|. The result evaluation reflects
                    // it for the sign of z.
                    erfc = zsq * Num / Den;
                }
                else
                {
                    //Continued fractions approximation

                    double Cont = z_raw + 1.0 / (z_raw + 2.0 / (z_raw + 3.0 / (z_raw + 4.0 / (z_raw + 0.65))));

                    erfc = zsq / (y * Cont);
                }
            }

            // Result evaluation
            if (z <= 0)
            {
                // For z <= 0 the lower tail equals the upper tail at |z|. A z of 0 returns 0.5.
                return erfc;
            }
            else
            {
                return 1 - erfc;
            }
        }
    }
}

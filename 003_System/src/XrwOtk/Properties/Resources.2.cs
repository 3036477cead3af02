/*
 * Holds three embedded images as Base64 text and hands each one out as a byte array through a
 * static read-only property. Each getter checks its own private static field, decodes its text
 * with Convert.FromBase64String while that field is null, stores the result there and returns it.
 * Later calls skip the decode and return the stored array. The three properties share no state, so
 * they can be read in any order, or not at all, without affecting each other.
 */
namespace XrwOtk.Properties {
    /// <summary>
    /// Every member is static, so instances of this class carry no data, and all callers in the
    /// process read from the same set of cached arrays.
    /// </summary>
    public partial class Resources {
        
        /// <summary>
        /// The attribute tags this property with the Stock16 size marker. The getter below does not
        /// read it, so changing the marker has no effect on what bytes are returned.
        /// </summary>
        [System.ComponentModel.StockImageSize(System.ComponentModel.StockImageSizeAttribute.StockSize.Stock16)]
        public static byte[] IMAGE_MYFOLDER_16_GTK2 {
            get {
                // A null field is the only signal that decoding has not happened yet. If decoding
                // throws, the field is left null, so the next read tries again and throws again.
                if (_IMAGE_MYFOLDER_16_GTK2 == null) {
                    // FromBase64String builds a new array from the literal. An invalid literal
                    // raises FormatException here, on first access rather than at startup.
                    _IMAGE_MYFOLDER_16_GTK2 = System.Convert.FromBase64String("Qk02AwAAAAAAADYAAAAoAAAAEAAAABAAAAABABgAAAAAAAADAAAAAAAAAAAAAAAAAAAAAAAAUFlZPkpKPkpKPkpKPkpKPkpKPkpKPkpKPkpKPkpKPkpKPkpKPkpKPkpKPkpKUVtbR1VUpry7pry7pry7w9PRw9PRw9PRpry7pry7w9PRw9PRw9PRpry7pry7pry7T1xbTl5cytjXw9PRw9PSdYSDZnZ1dYSDxdXTxdXTdYSDZnZ1dYSDw9PSwtLQytjXTFtaUmJhytjXu83Lu83LZnZ1u83LZnZ1u83Lu83LZnZ1u83LZnZ1u83Lu83Lv9DOT19eVWdlv9DOtsnHwtLQd4WFtsnHZnZ12uTj2uTjZnZ1t8rId4aGxNTStsnHwdHPU2RiTl5cwdHPscXEeYeGr7i43OXkcIB/ZnZ1ZnZ1cIB/3+jnoKmpcoB/scXEw9PST19eUmJhw9PSrMHAi56dX21tiJSTztXUxtXU0t3dvMTDeYaFY3FwkaSjrMHAxdTTU2RiVWdlxdTTp728p728l6yrZ3Z1YG1trLW0kpycXmxrbn59nrKxp728p728wdHQV2hmbn99wdHQw9LRw9PSw9LSu8zMiZubX21tZnV0l6uqpbu6pry7pry7pry7usvKWmxqyM/OYnZzYHRxYXRxZHh1n7CvwNDQnrGxp7u7rMHBqb++qb++qb++qb++tcjHXnFu////Vmdla318ZHd2Y3d2ZXl3qbm4x9XVx9XVx9XVx9XVx9XVx9XVx9XVv87OY3d0////WmtpgZORbYKAbYKAaoB+Znt4YnZzYnZzYnZzYnZzYnZzYnZzYnZzYnZzq7a0////XW9slKWjdoyKdoyKdoyKdoyKhZmXi52biJuZh5qYhZiWgpaUeY6MaXx5////////YXJwpLSyfJOQfJOQfJOQjKCdip2aZ3t4Znp3Znp3Znp3Znp3bH98vMXE////////aHt5pbSyo7OxoLGvnq+tl6elbIB94+bm////////////////////////////////u8TCaXx6ZXh1ZHh1ZHh1boF+zNLR////////////////////////////////");
                }
                // Every caller gets the same array reference, not a copy. Writing into it changes
                // the bytes that all later readers of this property see.
                return _IMAGE_MYFOLDER_16_GTK2;
            }
        }
        
        /// <summary>
        /// Marked Stock24. Apart from the marker, the literal and the backing field it uses, this
        /// property behaves the same way as the Stock16 one above.
        /// </summary>
        [System.ComponentModel.StockImageSize(System.ComponentModel.StockImageSizeAttribute.StockSize.Stock24)]
        public static byte[] IMAGE_MYFOLDER_24_GTK2 {
            get {
                // The first read pays the decode cost for this literal. For example, a first call
                // decodes and stores the array, and a second call finds the field non-null and
                // returns at once.
                if (_IMAGE_MYFOLDER_24_GTK2 == null) {
                    // This literal is decoded on its own. Editing it affects only this property's
                    // output and leaves the other two images as they are.
                    _IMAGE_MYFOLDER_24_GTK2 = System.Convert.FromBase64String("Qk32BgAAAAAAADYAAAAoAAAAGAAAABgAAAABABgAAAAAAMAGAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////////////////////////////////////////////////////////v7+/rKysrKysrKysrKysrKysrKysrKysrKysrKysrKysrKysrKysrKysrKysrKysrKysrKysrKysrKysrKysvb29////////UFlZPkpKPkpKPkpKPkpKPkpKPkpKPkpKPkpKPkpKPkpKPkpKPkpKPkpKPkpKPkpKPkpKPkpKPkpKPkpKUVtb////////TltbiaSkiqamiqamiqamiqamiqamiqamiqamiqamiqamiqamiqamiqamiqamiqamiqamiqamiqamiqamiKOjTltb////////TltbtsfFv87Ov87Ov87Ow9HR3+bm4+rq5evr5Orq0dvb0Nvb4+rq5evr4+rq3ubmv87Ov87Ov87Ov87OtsfFTltb////////Tltbv87Ow9PRw9PRw9PRw9PSdYSDZnZ1ZnZ1dYSDxdXTxdXTdYSDZnZ1ZnZ1dYSDw9PSw9PRw9PRwtLQv87OT1xb////////R1VUytjXu83Lu83Lu83Lu83LZnZ1u83Lu83LZnZ1u83Lu83LZnZ1u83Lu83LZnZ1u83Lu83Lu83Lu83Lv9DOSFZV////////S1lYzNnYtsnHtsnHtsnHwtLQd4WFtsnHtsnHZnZ12uTj2uTjZnZ1tsnHt8rId4aGxNTStsnHtsnHtsnHwdHPTFta////////Tl5cydfWscXEscXEscXEeYeGr7i43OXktcjHcIB/ZnZ1ZnZ1cIB/ucvK3+jnoKmpcoB/scXEscXEscXEw9PST19e////////UmJhw9PSrMHArMHArMHAi56dX21tiJST3uTkusvKrMHArMHAw9LR2N/feYaFY3FwkaSjrMHArMHArMHAxdTTU2Ri////////VWdlxdTTp728p728p728p728l6yrZ3Z1bXp5ztXUxtXU0t3dvMTDY3Fwbn59nrKxp728p728p728p728wdHQV2hm////////VWdlwdHQp728p728pry7pry7pry7pry7dIWDYG1trLW0kpycXmxrgJOSpry7pry7pry7pry7pry7pry7usvKWmxq////////WWtpw9LRpry7pry7pry7pry7pry7ore2ore2YG1tYG1tXmxrgJOSpbu6pbu6pry7pry7pry7pry7pry7usvKWmxq////////WWtpw9LRpry7pry7pry7pry7pry7ore2pry7nrGxZnV0l6uqpry7pry7pry7pry7pry7pry7pry7pry7usvKWmxq////////bn99w9LRw9LRw9LRw9LRw9PSw9LSu8zMqb++rMHBnrGxp7u7qb++qb++qb++qb++qb++qb++qb++qb++tcjHXnFu////////yM/OYnZzYHRxYHRxYHRxYXRxZHh1n7CvwNDQqb++qb++qb++rMHBrMHBrMHBrMHBrMHBrMHBrMHBrMHBsMTEYXVy////////////Vmdla318ZHd2ZHd2ZHd2Y3d2ZXl3qbm4x9XVx9XVx9XVx9XVx9XVx9XVx9XVx9XVx9XVx9XVx9XVv87OY3d0////////////WmtpgZORbYKAbYKAbYKAbYKAaoB+Znt4YnZzYnZzYnZzYnZzYnZzYnZzYnZzYnZzYnZzYnZzYnZzYnZzq7a0////////////XW9slKWjdoyKdoyKdoyKdoyKdoyKdoyKhZmXi52biJuZh5qYhZiWgpaUgJWTfpORfpORfpOReY6MaXx5////////////////YXJwpLSyfJOQfJOQfJOQfJOQfJOQjKCdip2aZ3t4Znp3Znp3Znp3Znp3ZXl2ZXl2ZXl2ZXl2bH98vMXE////////////////aHt5pbSyp7e1pbWzo7OxoLGvnq+tl6elbIB94+bm////////////////////////////////////////////////////////u8TCaXx6ZXh1ZXh1ZXh1ZHh1ZHh1boF+zNLR////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////");
                }
                // Returns the cached array, which is shared by reference with every other caller
                // of this property.
                return _IMAGE_MYFOLDER_24_GTK2;
            }
        }
        
        /// <summary>
        /// Marked Stock32, the largest of the three tagged sizes in this class.
        /// </summary>
        [System.ComponentModel.StockImageSize(System.ComponentModel.StockImageSizeAttribute.StockSize.Stock32)]
        public static byte[] IMAGE_MYFOLDER_32_GTK2 {
            get {
                // The same null check as the other getters. Reading only the smaller properties
                // never triggers decoding of this longest literal.
                if (_IMAGE_MYFOLDER_32_GTK2 == null) {
                    // This is the longest of the three strings, so it is the most costly one to
                    // decode. Here, too, the work is deferred until something first asks for this
                    // property.
                    _IMAGE_MYFOLDER_32_GTK2 = System.Convert.FromBase64String("Qk02DAAAAAAAADYAAAAoAAAAIAAAACAAAAABABgAAAAAAAAMAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////wMDAsbGxrq6urq6urq6urq6urq6urq6urq6urq6urq6urq6urq6urq6urq6urq6urq6urq6urq6urq6urq6urq6urq6urq6urq6urq6urq6urq6usrKywMDA////////Z21tQExMQExMQExMQExMQExMQExMQExMQExMQExMQExMQExMQExMQExMQExMQExMQExMQExMQExMQExMQExMQExMQExMQExMQExMQExMQExMQExMP0tLY2tr////////RVFRnrW1mbGxmrKynrW1nrW1n7a2oLa2oLe3obe3obi4ori4o7m5o7m5pLm5pbq6pLq6pLm5o7m5ori4ori4obi4obe3oLa2oLa2n7a2nrW1mbGxm7KyRlJS////////VmNivsrIwM/OwM/OwM/OwM/OwM/OwM/OwM/OwM/OwM/OwM/OwM/OwM/OwM/OwM/OwM/Ovs7Nvs7Nvs7Nvs7Nvs7Nvs7Nvs7Nvs7Nvs7Nvs7NvMzLtMHBXmtq////////VWNhv83Lv8/Ov8/OwdDPwdDPwdDPwdDPwdDPzNnYzNnYzNnYzNnYwdDPwdDPwdDPwdDPzNnYzNnYzNnYzNnYwdDPwdDPwdDPwdDPwdDPwdDPwdDPt8TCXWlp////////VGBgwc/NwNDPwNDPwNDPwNDPwNDPwNDPtsG/kJyakJyakJyakJyatsG/vM3MvM3MtsG/kJyakJyakJyakJyatsG/wtHQwtHQwtHQwtHQwtHQwtHQucfGW2hn////////VGFgxdLQwdPRwdPRwdPRwdPRwdPRwdPRjpmXjpmXjpmXjpmXjpmXjpmXv9HPv9HPjpmXjpmXjpmXjpmXjpmXjpmXw9TSw9TSw9TSw9TSw9TSw9TSvMrIWWZm////////U2BfxtLRwNDOvs/Nvs/Nvs/Nvs/Nvs/Ni5eVi5eVvs/Nvs/Ni5eVi5eVvs/Nvs/Ni5eVi5eVvs/Nvs/Ni5eVi5eVvs/Nvs/Nvs/Nvs/Nvs/NwdHPvszKWmdm////////UF9fydbUvM3MuszKuszKuszKuszKuszKhpORhpORuszKuszKhpORhpORzNnYzNnYhpORhpORuszKuszKhpORhpORuszKuszKuszKuszKuszKvc7NwtDPWGZk////////UF9eydbWuMrItsnHtsnHtsnHtsnHtsnHgY6MgY6MtsnHtsnHgY6MgY6MgY6MgY6MgY6MgY6MtsnHtsnHgY6MgY6MtsnHtsnHtsnHtsnHtsnHucvJxdLQVWRj////////UmBfyNXUtsnHtMjGtMjGtMjGvc7MtMjGj56bkJ+etMjGtMjGmqqof4yKf4yKf4yKf4yKmqqotMjGtMjGj56bkJ+etMjGvc7MtMjGtMjGtMjGt8rIxNPSVWNi////////UF9fydbUs8fGssbFssbFztvZ09/dvc7MtMfGssbFssbFssbFssbFssbFssbFssbFssbFssbFssbFssbFssbFtMfGvc7M0t7dztvassbFssbFtcjHxNPSVGNi////////UF9eydbWrsPCrsPCrMHAkKGgd4aFd4WEhZORwczLxdTTsMTDrsPCrsPCrsPCrsPCrsPCrsPCsMTDxdTTwczLhZORd4WEd4aFkKGgrMHArsPCsMTDwNHPUmJg////////UGBfx9bUrMLArMLArMLArMLAoLSyfoyMdYOCdoSDoKyszNnYtcnHrMLArMLArMLArMLAtcnHzNnYoKysdoSDdYOCfoyMoLSyrMLArMLArMLArcPBxNPSVGNi////////UWJgxNPTqsC/qsC/qsC/qsC/qsC/qL68i52bcoJ/coF/gY+NvsrJwtLRrMHArMHAwtLRvsrJgY+NcoF/coJ/i52bqL68qsC/qsC/qsC/qsC/qsC/wtLQU2Ni////////VGNhwNHPqL+9qL+9qL+9qL+9qL+9qL+9qL+9m7Gud4iGb359cH9+nKqoytfWytfWnKqocH9+b359d4iGm7GuqL+9qL+9qL+9qL+9qL+9qL+9qL+9wNHPUmJg////////V2hmvM3Mp728p728p728p728p728p728p728p728pbq5h5mYbXx7bXx7fIuKfIuKbXx7bXx7h5mYpbq5p728p728p728p728p728p728p728p728vc3NU2Ri////////Wmxq0NvbydXVydbWytbWytfXxdTUssXFpby6pby6pby6pby6l62sc4SDanp5anp5c4SDl62spby6pby6pby6pby6pby6pby6pby6pby6pby6pby6ucvJVGVj////////laGfXnFuZXd1ZHVzY3Z0ZHVzcIOBqbm4u8zMqb6+pby7pby7pby7o7m4hJaWhJaWo7m4pby7pby7pby7pby7pby7pby7pby7pby7pby7pby7pby7t8nIVWdl////////////TFtbaXl4XG1tWmxrWWloVmVkXnBuna+uqr+/qb6+pr28pr28pr28pr28pr28pr28pr28pr28pr28pr28pr28pr28pr28pr28pr28pr28pr28tcjHV2hm////////////S1pZeYuJan58aHx6Znp4YXRyVmhlX3NvtcXFqb6+qb6+qb6+qb6+qb6+qb6+qb6+qb6+qb6+qb6+qb6+qb6+qb6+qb6+qb6+qb6+qb6+qb6+s8XFWWtp////////////TV1cgJORcYWDcISCb4OBbIB+ZHZ0WmppZHd1rLu6y9jYy9jYytjYytfXytfXytfXydfXydfXydbWyNbWyNbWyNbWx9XVxdPTw9LSwNDQrsLCpru7YXRy////////////T19eg5aUdImGc4mGc4iFcYeEbYJ/ZXl2XW5sYXRxYHRxYHRxYHRxYHRxYHRxYHRxYHRxYHRxYHRxYHRxYHRxYHRxYHRxYHRxYHRxYHRxYHRxYHRxqbWz////////////UmJghZmXdouJdYuJdYuJdYqIc4mHcIWDan59ZXh3YnRyYHJwX3FwX3FwX3FwX3FwX3FwX3FwX3FwX3FwX3FwX3FwX3FwX3FwX3FwX3FwcIB/UmJg////////////////VGRjiZyaeI6MeI6MeI2Ld4yKdYqIc4iGcYaEcYaEcIWDcIWDcIWDcIWDcIWDcIWDcIWDcIWDcIWDcIWDcIWDcIWDcIWDcIWDcIWDcIWDf5KQVGRj////////////////Vmdli5+depGOepGOepGOepCNepCNeZCNeY+MeY+MeY+MgJSRlaelnq6rna2rna2rna2rnq2rna2rna2rna2rna2rna2rna2rnKyrnKyrk6SiWWpo////////////////WGpnjKCefJOQfJOQfJOQfJOQfJOQfJOQfJOQfJOQhJmXmKmmhpORX3BtXW5rXW5rXW5rXW5rXW5rXW5rXW5rXW5rXW5rXW5rXW5rXW5rXW5rn6qo////////////////WmxqjKCefJOQfJOQfJOQfJOQfJOQfJOQfJOQg5mWkaGgZ3h2t7++////////////////////////////////////////////////////////////////////////////X3JwnK2roLGvn7Gvn7Gvn7Gun7Gun7Cun7CukqOhcYOBvMTD////////////////////////////////////////////////////////////////////////////////nqupYnZzYHRxYHRxYHRxYHRxYHRxYHRxYHRxdoiFw8rJ////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////");
                }
                // Hands back the shared cached array. Callers that need to modify the bytes should
                // copy them first, so that other readers are not affected.
                return _IMAGE_MYFOLDER_32_GTK2;
            }
        }
    }
}
